using System;
using UnityEngine;

/// <summary>
/// What all screens share: the screen state, the skin, the tutorial pictures and the settings.
/// </summary>
public static class GUIController
{
	private static GUIState state = GUIState.Main;
	private static GUIState stateLast = GUIState.Undefined;
	
	/// <summary>
	/// Setting a new state keeps the old one in StateLast.
	/// </summary>
	public static GUIState State { get { return state; } set { stateLast = state; state = value; } }
	public static GUIState StateLast { get { return stateLast; } }
	
	// Blank placeholders: the skin and the pictures are not part of the scripts.
	public static GUISkin Skin = new GUISkin ();
	public static Texture2D tutorial01 = new Texture2D (480, 480);
	public static Texture2D tutorial02 = new Texture2D (480, 480);
	public static Texture2D tutorial03 = new Texture2D (480, 480);
	
	public static Settings Settings = new Settings ();
	
	public static string TimeToString (float ptime)
	{
		return TimeToString (ptime, 0);
	}
	
	/// <summary>
	/// Minutes and seconds, e.g. 01:23.500 with 3 decimals.
	/// </summary>
	public static string TimeToString (float ptime, int decimals)
	{
		float rounded = (float)Math.Round (ptime, decimals);
		int minutes = (int)(rounded / 60);
		return minutes.ToString ("00") + ":" + (rounded - minutes * 60).ToString ("00." + new string ('0', decimals));
	}
}
