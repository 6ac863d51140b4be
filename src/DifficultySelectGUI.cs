using System;
using UnityEngine;

public class DifficultySelectGUI : DefaultGUI
{
	public DifficultySelectGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.DifficultySelect)
		{
			base.OnGUI ();
			
			Title = "DIFFICULTY";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 95, 32), "BACK", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.TrackSelect;
			
			// One button per level, each 18 pixels a letter plus 20 wide, at the previous x plus its
			// width plus a 10 pixel gap.
			float x = 105;
			foreach (DifficultyLevel level in Enum.GetValues (typeof (DifficultyLevel)))
			{
				string label = level.ToString ().ToUpper ();
				float width = 20 + 18 * label.Length;
				
				if (GUI.Button (new Rect (x, 0, width, 32), label, GUIController.Skin.GetStyle ("menu_entry")))
				{
					Settings.Difficulty = level;
					GUIController.State = GUIState.Loading;
				}
				
				x += width + 10;
			}
			
			GUI.EndGroup ();
		}
	}
}
