/*
 * While rotate is set, spins the object about its local z axis at a rate chosen once in Start,
 * from 15 to 90 degrees per second.
 */
using System;
using UnityEngine;

public class RotationObject : MonoBehaviour
{
	Vector3 rotation;
	
	public bool rotate = false;
	
	public RotationObject ()
	{
	}
	
	void Start ()
	{
		float min = 15;
		float max = 90;
		
		rotation = new Vector3 (0, 0, UnityEngine.Random.Range (min, max));
	}
	
	void Update ()
	{
		if (rotate)
			transform.Rotate (rotation * Time.deltaTime);
	}
}
