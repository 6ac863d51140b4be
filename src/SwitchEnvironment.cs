/*
 * A trigger that, when entered, sets EnvironmentController to this object's environment type, then
 * fades the camera background and the ambient light toward that environment's colour over the
 * following frames.
 */
using UnityEngine;

public enum EnvironmentType
{
	Undefined = 0,
	Default = 1,
	Mines = 2
}

public class SwitchEnvironment : GameObjectX
{
	public EnvironmentType type = EnvironmentType.Default;
	private bool switchEnvironment;
	
	private Color targetColor = Color.white;
	
	public SwitchEnvironment ()
	{
	}
	
	private void Update ()
	{
		if (switchEnvironment)
		{
			// The fade ends only on exact colour equality; until then each frame closes about 6.5
			// × frame time of the remaining gap.
			if (Camera.main.backgroundColor == targetColor)
			{
				switchEnvironment = false;
			}
			else
			{
				Camera.main.backgroundColor = Color.Lerp (Camera.main.backgroundColor, targetColor, 6.5f * Time.deltaTime);
				RenderSettings.ambientLight = Camera.main.backgroundColor;
			}
		}
	}
	
	private void OnTriggerEnter (Collider pcollider)
	{
		EnvironmentController.SetEnvironment (type);
		Switch ();
	}
	
	private void Switch ()
	{
		targetColor = EnvironmentController.Color;
		switchEnvironment = true;
	}
}
