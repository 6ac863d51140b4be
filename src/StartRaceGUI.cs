/*
 * While the state is StartRace, shows the pre-race countdown in the title, a MENU button that
 * opens the in-game menu, and instructions for starting.
 */
using UnityEngine;

public class StartRaceGUI : DefaultGUI
{
	public StartRaceGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.StartRace)
		{
			base.OnGUI ();
			
			// The countdown is formatted from GameController.StartTimer on every pass, so the
			// title follows the timer as it changes.
			Title = "PREPARE ~ {" + GUIController.TimeToString (GameController.StartTimer) + "}";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
				if (GUI.Button (new Rect (0, 0, 100, 32), "MENU", GUIController.Skin.GetStyle ("menu_entry")))
					GUIController.State = GUIState.InGameMenu;
			GUI.EndGroup ();
			
			GUI.BeginGroup (new Rect (100, 280, Screen.width, Screen.height));
				GUI.Label (new Rect (0, 0, Screen.width, Screen.height), "Center your mouse cursor and HOLD {W} to start the game.\n\nWhile playing, press {ESC} to open the ingame menu, and {R} for instant restart.", GUIController.Skin.GetStyle ("content_title"));
			GUI.EndGroup ();
		}
	}
}
