using UnityEngine;

public class CreditsGUI : DefaultGUI
{
	public CreditsGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Credits)
		{
			base.OnGUI ();
			
			Title = "CREDITS";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 95, 32), "BACK", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Main;
			
			GUI.EndGroup ();
		}
	}
}
