/*
 * Shows a LOADING title in the Loading state and, on each frame in that state, asks Unity to load
 * the level whose build index is the selected track's ID.
 */
using UnityEngine;

public class LoadingGUI : DefaultGUI
{
	public LoadingGUI ()
	{
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.Loading)
		{
			base.OnGUI ();
			
			Title = "LOADING";
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
				
			GUI.EndGroup ();
			
			GUI.BeginGroup (new Rect (100, 280, Screen.width, Screen.height));
			
			GUI.EndGroup ();
		}
	}
	
	private void Update ()
	{
		if (GUIController.State == GUIState.Loading)
			Application.LoadLevel (TrackController.SelectedTrack.ID);
	}
}
