/*
 * Grows a text mesh's character size toward 3.5 times its starting size while the player boosts,
 * and eases it back once boost ends.
 */
using UnityEngine;

public class ScaleTextMesh : GameObjectX
{
	TextMesh textMesh;
	float defaultCharacterSize;
	float maxCharacterSize;
	
	public ScaleTextMesh ()
	{
	}
	
	public override void Awake ()
	{
		base.Awake ();
		
		textMesh = GetComponent (typeof (TextMesh)) as TextMesh;
		
		defaultCharacterSize = textMesh.characterSize;
		maxCharacterSize = defaultCharacterSize*3.5f;
	}
	
	void Update ()
	{
		float lerp = defaultCharacterSize;
		
		if (GameController.Player.Boost)
			lerp = maxCharacterSize;
		
		// The factor is frame time, so roughly 1/60 of the remaining gap closes each frame at 60
		// frames per second.
		textMesh.characterSize = Mathf.Lerp (textMesh.characterSize, lerp, Time.deltaTime);
	}
}
