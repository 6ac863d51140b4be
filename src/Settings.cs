using UnityEngine;

/// <summary>
/// The player's settings; the mouse sensitivity is read back from PlayerPrefs, where SettingsGUI
/// saves it.
/// </summary>
public class Settings
{
	private float mouseSens = PlayerPrefs.GetFloat ("mouse_sensivity", 0.5f);
	public float MouseSens { get { return mouseSens; } set { mouseSens = value; } }
	
	private float speedMax = 100;
	public float SpeedMax { get { return speedMax; } }
	
	private float deadZone = 7;
	public float DeadZone { get { return deadZone; } }
	
	private DifficultyLevel difficulty = DifficultyLevel.Normal;
	public DifficultyLevel Difficulty { get { return difficulty; } set { difficulty = value; } }
	
	public Settings ()
	{
	}
}
