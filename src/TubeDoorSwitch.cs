/*
 * Opens a door when the player clicks while within range of this object's InteractionObject, and
 * closes it 0.75 seconds later.
 */
using System.Collections;
using UnityEngine;

public class TubeDoorSwitch : GameObjectX
{
	public GameObject door;
	
	public AnimationClip acOpen;
	public AnimationClip acClose;
	
	private Animation animation;
	private InteractionObject interaction;
	
	private GameController game;
	
	public TubeDoorSwitch ()
	{
	}
	
	public override void Awake ()
	{
		base.Awake ();
		
		animation = door.GetComponent (typeof (Animation)) as Animation;
		interaction = GetComponent (typeof (InteractionObject)) as InteractionObject;
	}
	
	private void Update ()
	{
		if (interaction.InDistance && Input.GetMouseButtonDown (0))
		{
			// Stopping the pending timer lets a repeated click restart the 0.75-second countdown
			// instead of closing the door early.
			StopAllCoroutines ();
			
			animation.clip = acOpen;
			animation.Play ();
			
			StartCoroutine (DoorTimer ());
		}
	}
	
	IEnumerator DoorTimer ()
	{
		yield return new WaitForSeconds (0.75f);
		animation.clip = acClose;
		animation.Play ();
	}
}
