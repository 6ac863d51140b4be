using UnityEngine;

/// <summary>
/// The race display: time left and round in the title.
/// </summary>
public class RaceGUI : DefaultGUI
{
	public RaceGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Game)
		{
			base.OnGUI ();
			
			Title = "TIME {" + GUIController.TimeToString (GameController.Timer) + "} ~ ROUND {" + (GameController.Round + 1) + "/" + GameController.Rounds + "}";
		}
	}
}
