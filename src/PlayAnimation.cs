/*
 * Plays one clip on a target object's Animation when something enters this trigger and another
 * clip when it leaves.
 */
using UnityEngine;

public class PlayAnimation : GameObjectX
{
	public GameObject animationObject;
	private Animation animation;
	
	public AnimationClip acTriggerEnter;
	public AnimationClip acTriggerExit;
	
	public PlayAnimation ()
	{
	}
	
	public override void Awake ()
	{
		base.Awake ();
		
		animation = animationObject.GetComponent (typeof (Animation)) as Animation;
	}
	
	private void OnTriggerEnter ()
	{
		// A clip that is still playing is not interrupted, so leaving during the enter clip plays
		// no exit clip.
		if (!animation.isPlaying)
		{
			animation.clip = acTriggerEnter;
			animation.Play ();
		}
	}
	
	private void OnTriggerExit ()
	{
		if (!animation.isPlaying)
		{
			animation.clip = acTriggerExit;
			animation.Play ();
		}
	}
}
