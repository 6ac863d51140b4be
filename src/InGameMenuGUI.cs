using UnityEngine;

/// <summary>
/// The in-game menu; GameController keeps the game paused while it shows.
/// </summary>
public class InGameMenuGUI : DefaultGUI
{
	public InGameMenuGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.InGameMenu)
		{
			base.OnGUI ();
			
			Title = "PAUSE";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 125, 32), "RESUME", GUIController.Skin.GetStyle ("menu_entry")))
				GameController.Resume ();
			
			if (GUI.Button (new Rect (135, 0, 145, 32), "OPTIONS", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Settings;
			
			if (GUI.Button (new Rect (290, 0, 100, 32), "MENU", GUIController.Skin.GetStyle ("menu_entry")))
			{
				Application.LoadLevel (0);
				GUIController.State = GUIState.Main;
			}
			
			GUI.EndGroup ();
		}
	}
}
