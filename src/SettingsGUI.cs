/*
 * Draws the options screen with a mouse-sensitivity slider bound to Settings.MouseSens; Update
 * writes that value to PlayerPrefs when the left button is released in the Settings state.
 */
using UnityEngine;

public class SettingsGUI : DefaultGUI
{
	public SettingsGUI ()
	{
	}
	
	private void Update ()
	{
		// Saving on button release writes once per drag rather than on every frame the slider
		// moves.
		if (GUIController.State == GUIState.Settings && Input.GetMouseButtonUp (0))
			PlayerPrefs.SetFloat ("mouse_sensivity", Settings.MouseSens);
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Settings)
		{
			base.OnGUI ();
			
			Title = "OPTIONS";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			// BACK returns to GUIController.StateLast rather than a fixed screen.
			if (GUI.Button (new Rect (000, 000, 95, 32), "BACK", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIController.StateLast;
			
			GUI.EndGroup ();

			GUI.BeginGroup (new Rect (100, 280, Screen.width, Screen.height));
			
				GUI.BeginGroup (new Rect (0, 0, Screen.width, Screen.height));
					GUI.Label (new Rect (0, 0, Screen.width, Screen.height), "Mouse Sensivity", GUIController.Skin.GetStyle ("content_default"));
					// The slider ranges from 0 to 1; the value assigned here on each pass is what
					// Update stores.
					Settings.MouseSens = GUI.HorizontalSlider (new Rect (0f, 30f, 480, 10), Settings.MouseSens, 0f, 1f, GUIController.Skin.GetStyle ("slider_default"), GUIController.Skin.GetStyle ("thumb_default"));
					GUI.Label (new Rect (500, 25, 100, 25), Tools.FloatToString (GUIController.Settings.MouseSens), GUIController.Skin.GetStyle ("content_default"));
				GUI.EndGroup ();
			
			GUI.EndGroup ();
		}
	}
}
