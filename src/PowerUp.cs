/*
 * Marks an object as a power-up of an inspector-chosen type and tags it "powerUp" on Awake.
 */
using System;
using UnityEngine;

public enum PowerUpType
{
	Undefined = 0,
	Energy = 1,
	Boost = 2
}

public class PowerUp : GameObjectX
{
	public PowerUpType type;
	public PowerUpType Type { get { return type; } }
	
	public PowerUp ()
	{
	}
	
	public override void Awake ()
	{
		base.Awake ();
		
		tag = "powerUp";
	}
}
