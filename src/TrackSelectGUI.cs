/*
 * Draws the track selection screen. One button per entry in GameController.TrackController.Tracks
 * sets TrackController.SelectedTrack, and the selected track's name and stored top-five times
 * appear beside the list. BACK returns to Main and CONTINUE moves on to DifficultySelect.
 */
using UnityEngine;

public class TrackSelectGUI : DefaultGUI
{
	public TrackSelectGUI ()
	{
	}
	
	public override void Start ()
	{
		base.Start ();
	}
	
	public override void Init ()
	{
		base.Init ();
	}
	
	public override void OnGUI ()
	{
		if (GUIController.State == GUIState.TrackSelect)
		{
			base.OnGUI ();
			
			// SelectedTrack is dereferenced on every pass, so it must be set before this state is
			// shown.
			Title = "TRACK {#" + TrackController.SelectedTrack.ID.ToString () + "}";
			
			
			GUI.BeginGroup (new Rect (100, 200, Screen.width, Screen.height));
			
			if (GUI.Button (new Rect (0, 0, 95, 32), "BACK", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.Main;
			
			if (GUI.Button (new Rect (105, 0, 225, 32), "CONTINUE >", GUIController.Skin.GetStyle ("menu_entry")))
				GUIController.State = GUIState.DifficultySelect;
				
			GUI.EndGroup ();
			
			GUI.BeginGroup (new Rect (100, 280, Screen.width, Screen.height));
				for (int i=0; i<GameController.TrackController.Tracks.Count; i++)
				{
					Track track = GameController.TrackController.Tracks[i];
					// Buttons stack 42 pixels apart, so the track at index 2 sits at y = 84 within
					// the list group.
					if (GUI.Button (new Rect (0, i*42, 180, 32), "TRACK #" + track.ID.ToString (), GUIController.Skin.GetStyle ("menu_entry")))
						TrackController.SelectedTrack = track;
				}
			GUI.EndGroup ();
			
			// A selected ID below zero hides the highscore panel.
			if (TrackController.SelectedTrack.ID > -1)
			{
				GUI.BeginGroup (new Rect (330, 280, Screen.width, Screen.height));
					GUI.Label (new Rect (0, 000, Screen.width-360, 32), TrackController.SelectedTrack.Name + " / TOP 5", GUIController.Skin.GetStyle ("content_title"));
					
					GUI.Label (new Rect (0, 042, Screen.width, Screen.height), "RANK", GUIController.Skin.GetStyle ("content_default"));
					GUI.Label (new Rect (100, 042, Screen.width, Screen.height), "TIME", GUIController.Skin.GetStyle ("content_default"));
					GUI.Label (new Rect (200, 042, Screen.width, Screen.height), "DIFFICULTY", GUIController.Skin.GetStyle ("content_default"));
					
					for (int i=0; i<TrackController.SelectedTrack.Highscores.Count; i++)
					{
						// Rows start at y = 84, below the title at 0 and the headers at 42; entry
						// i is ranked i + 1, so the first shows as "1.".
						GUI.BeginGroup (new Rect (0, 84+i*42, Screen.width, Screen.height));
						
						TimeData timeData = TrackController.SelectedTrack.Highscores[i];
						
						GUI.Label (new Rect (0, 000, Screen.width, Screen.height), (i+1) + "." , GUIController.Skin.GetStyle ("content_default"));
						GUI.Label (new Rect (100, 000, Screen.width, Screen.height), GUIController.TimeToString (timeData.Time, 3), GUIController.Skin.GetStyle ("content_default"));
						GUI.Label (new Rect (200, 000, Screen.width, Screen.height), timeData.Difficulty.ToString (), GUIController.Skin.GetStyle ("content_default"));
						GUI.EndGroup ();
					}
				GUI.EndGroup ();
			}
		}
	}
}
