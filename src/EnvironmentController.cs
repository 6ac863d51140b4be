using UnityEngine;

/// <summary>
/// Keeps the environment the craft is in and gives its colour, which the camera background and the
/// ambient light fade to.
/// </summary>
public static class EnvironmentController
{
	private static EnvironmentType environment = EnvironmentType.Default;
	
	private static Color minesColor = new Color (0.2f, 0.15f, 0.1f);
	
	public static Color Color { get { return environment == EnvironmentType.Mines ? minesColor : Color.white; } }
	
	public static void SetEnvironment (EnvironmentType ptype)
	{
		environment = ptype;
	}
}
