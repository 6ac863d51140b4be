using UnityEngine;

/// <summary>
/// The end of a race, drawn in Finish with the race time and in GameOver.
/// </summary>
public class FinishGUI : DefaultGUI
{
	public FinishGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Finish || GUIController.State == GUIState.GameOver)
		{
			base.OnGUI ();
			
			if (GUIController.State == GUIState.Finish)
				Title = "FINISH ~ {" + GUIController.TimeToString (GameController.RaceTime, 3) + "}";
			else
				Title = "GAME OVER";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 100, 32), "MENU", GUIController.Skin.GetStyle ("menu_entry")))
			{
				Application.LoadLevel (0);
				GUIController.State = GUIState.Main;
			}
			
			GUI.EndGroup ();
		}
	}
}
