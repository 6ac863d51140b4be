using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The race tracks, one a race level from level 1 on, each with its stored times; SelectedTrack is
/// the one chosen in track select.
/// </summary>
public class TrackController
{
	private int trackCount = 2;
	
	private List <Track> tracks = new List <Track> ();
	public List <Track> Tracks { get { return tracks; } }
	
	private static Track selectedTrack = new Track () { ID = -1 };
	public static Track SelectedTrack { get { return selectedTrack; } set { selectedTrack = value; } }
	
	public TrackController ()
	{
		for (int i=1; i<=trackCount; i++)
		{
			Track track = new Track ();
			track.ID = i;
			track.Name = "Track " + i;
			track.LoadTimeData ();
			tracks.Add (track);
		}
	}
}
