/*
 * Keeps a track's best times in PlayerPrefs under "track_" plus its ID, all in a single string.
 * Each entry is the time and the difficulty name joined by an underscore, and entries are
 * separated by semicolons. LoadTimeData replaces the list from that string, while SaveTimeData
 * adds a time, sorts ascending, keeps the fastest five and writes them back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class Track : GameObjectX
{
	private int id = 0;
	public int ID { get { return id; } set { id = value; } }
	
	private string name = string.Empty;
	public string Name { get { return name; } set { name = value; } }
	
	private bool locked = true;
	public bool Locked { get { return locked; } set { locked = value; } }
	
	private List <TimeData> highscores = new List <TimeData> ();
	public List <TimeData> Highscores { get { return highscores; } }
	
	private string key = string.Empty;
	
	private string separator = ";";
	
	public Track ()
	{
	}
	
	public override void Awake ()
	{
		base.Awake ();
		
		key = "track_" + id.ToString ();
	}
	
	public void LoadTimeData ()
	{
		// An absent key returns an empty string, which leaves the current list unchanged.
		string str = PlayerPrefs.GetString ("track_" + id.ToString ());
		if (str != string.Empty)
		{
			string[] entries = str.Split (';');
			highscores.Clear ();
			
			for (int i=0; i<entries.Length; i++)
			{
				string[] timeArr = entries[i].Split ('_');
				
				TimeData timeData = new TimeData ();
				timeData.Time = float.Parse (timeArr[0]);
				// Difficulty is stored by enum name, e.g. "42.5_Hard", and parsed back by that
				// name.
				timeData.Difficulty = (DifficultyLevel)Enum.Parse (typeof (DifficultyLevel), timeArr[1]);
				highscores.Add (timeData);
			}
		}
		SortTimeData ();
	}
	
	public void SaveTimeData (float ptime)
	{
		TimeData timeData = new TimeData ();
		timeData.Time = ptime;
		timeData.Difficulty = Settings.Difficulty;
		
		highscores.Add (timeData);
		
		SortTimeData ();
		
		// The lowest time ranks first, so trimming after the sort keeps the five fastest.
		if (highscores.Count > 5)
			highscores.RemoveRange (5, highscores.Count - 5);
		
		string strNew = string.Empty;
		for (int i=0; i<highscores.Count; i++)
		{
			TimeData data = highscores[i];
			
			if (i == 0)
				separator = string.Empty;
			else
				separator = ";";
			
			strNew = strNew + separator + data.Time.ToString () + "_" + data.Difficulty.ToString ();
		}
		
		PlayerPrefs.SetString ("track_" + id.ToString (), strNew);
	}
	
	private void SortTimeData ()
	{
		// Bubble sort by Time, ascending; swaps happen only on strictly greater times, so equal
		// times keep their order.
		for (int a=0; a<highscores.Count-1; a++)
		{
			for (int b=0; b<highscores.Count-a-1; b++)
			{
				if (highscores[b].Time > highscores[b+1].Time)
				{
					TimeData timeData = highscores[b];
					highscores[b] = highscores[b+1];
					highscores[b+1] = timeData;
				}
			}
		}
	}
}
