using UnityEngine;

/// <summary>
/// The range of a switch: InDistance holds while the craft is inside its trigger.
/// </summary>
public class InteractionObject : GameObjectX
{
	private bool inDistance = false;
	public bool InDistance { get { return inDistance; } }
	
	public InteractionObject ()
	{
	}
	
	private void OnTriggerEnter ()
	{
		inDistance = true;
	}
	
	private void OnTriggerExit ()
	{
		inDistance = false;
	}
}
