/*
 * Draws the main menu while the GUI state is Main; each button only sets the next
 * GUIController.State, and the screen for that state then draws itself.
 */
using UnityEngine;

public class MainGUI : DefaultGUI
{
	public MainGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Main)
		{
			base.OnGUI ();
			
			Title = "PLANCK~";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));

			if (GUI.Button (new Rect (0, 0, 105, 32), "START", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.TrackSelect;
			
			if (GUI.Button (new Rect (115, 0, 145, 32), "OPTIONS", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Settings;
			
			// INTRODUCTIONS opens on the Controls page, one of the four states the introductions
			// screen handles.
			if (GUI.Button (new Rect (270, 0, 255, 32), "INTRODUCTIONS", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Controls;
			
			if (GUI.Button (new Rect (535, 0, 140, 32), "CREDITS", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Credits;
			
			// QUIT is drawn only in the Windows standalone player; on other platforms the row ends
			// after CREDITS.
			if (Application.platform == RuntimePlatform.WindowsPlayer)
				if (GUI.Button (new Rect (685, 0, 95, 32), "QUIT", GUIController.Skin.GetStyle ("menu_entry")))
					Application.Quit ();
			
			GUI.EndGroup ();
		}
	}
}
