using UnityEngine;

/// <summary>
/// Base of the game's components; Settings is the one Settings object of GUIController.
/// </summary>
public class GameObjectX : MonoBehaviour
{
	public Settings Settings { get { return GUIController.Settings; } }
	
	public GameObjectX ()
	{
	}
	
	public virtual void Awake ()
	{
	}
}
