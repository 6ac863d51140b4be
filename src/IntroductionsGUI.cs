/*
 * Draws the introductions screen, which four GUI states share: Controls, Tutorial1, Tutorial2 and
 * Tutorial3. A row of tab buttons sets one of those states, and the content group below shows the
 * text and image for whichever state is current. A tab click changes the state before the content
 * checks run, so the new page appears in the same pass. BACK returns to Main, after which nothing
 * further here is drawn.
 */
using UnityEngine;

public class IntroductionsGUI : DefaultGUI
{
	public IntroductionsGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		// Any state other than these four draws nothing.
		if (GUIController.State == GUIState.Controls || GUIController.State == GUIState.Tutorial1 || GUIController.State == GUIState.Tutorial2 || GUIController.State == GUIState.Tutorial3)
		{
			base.OnGUI ();
			
			Title = "INTRODUCTIONS";
			
			// Tab row at (100, 200); each button starts 10 pixels after the previous one ends,
			// e.g. CONTROLS at 105 follows BACK's 0 + 95.
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 95, 32), "BACK", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Main;
	
			if (GUI.Button (new Rect (105, 0, 165, 32), "CONTROLS", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Controls;
			
			if (GUI.Button (new Rect (280, 0, 175, 32), "TUTORIAL I", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Tutorial1;
			
			if (GUI.Button (new Rect (465, 0, 40, 32), "II", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Tutorial2;
			
			if (GUI.Button (new Rect (515, 0, 50, 32), "III", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Tutorial3;
			
			GUI.EndGroup ();
			
			// The content area sits 80 pixels below the tab row; at most one of the following
			// blocks matches the current state.
			GUI.BeginGroup (new Rect (100, 280, Screen.width, Screen.height));
				
				if (GUIController.State == GUIState.Controls)
				{
					GUI.Label (new Rect (0, 000, Screen.width, Screen.height), "Accelerate {W}\t\tBreak {S}\t\tStrafe {A}{D}\t\tBoost {SPACE}", GUIController.Skin.GetStyle ("content_default"));
					// The second line is offset 42 pixels, the row spacing also used for lists on
					// the track screen.
					GUI.Label (new Rect (0, 042, Screen.width, Screen.height), "Pause {ESC}\t\t\tInstant reset {R}", GUIController.Skin.GetStyle ("content_default"));
				}
				
				if (GUIController.State == GUIState.Tutorial1)
				{
					GUI.Label (new Rect (0, 000, Screen.width, Screen.height), "Complete three rounds on the track before \nthe time runs out. Race through the rings to gain \nadditional time.\n\nPress {SPACE} to use the boost to double your \nspeed. Use the boost as much as you can, \nit never runs out of fuel ~ you will need it!", GUIController.Skin.GetStyle ("content_default"));
					// The tutorial image is placed 480 pixels to the right of the text, in a 480
					// by 480 box.
					GUI.Label (new Rect (480, 000, 480, 480), GUIController.tutorial01);
				}
				
				if (GUIController.State == GUIState.Tutorial2)
				{
					GUI.Label (new Rect (0, 000, Screen.width, Screen.height), "You cannot collide with most of the objects \non the track. But red objects will slow you down!\nWhen your are near a red door, click the \nleft mouse button to open it for a few seconds.", GUIController.Skin.GetStyle ("content_default"));
					GUI.Label (new Rect (480, 000, 480, 480), GUIController.tutorial02);
				}
				
				if (GUIController.State == GUIState.Tutorial3)
				{
					GUI.Label (new Rect (0, 000, Screen.width, Screen.height), "You can collide with solid objects like rocks.\nIf that happens, the timer will set to ZERO \nand you will lose the game. Beware!\n\nAnd don't forget to use the boost ~ Good luck!", GUIController.Skin.GetStyle ("content_default"));
					GUI.Label (new Rect (480, 000, 480, 480), GUIController.tutorial03);
				}
			
			GUI.EndGroup ();
		}
	}
}
