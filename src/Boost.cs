/*
 * Holds a fixed boost amount of 20, exposed read-only through BoostValue.
 */
using UnityEngine;

public class Boost : GameController
{
	private float boostValue = 20;
	public float BoostValue { get { return boostValue; } }
	
	public Boost ()
	{
	}
}
