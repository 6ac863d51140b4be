/*
 * Flies the player craft: each frame it steers by the mouse's offset from screen centre, sets
 * forward and strafe speed from the keys, and moves the transform by both. Speed, strafe, camera
 * field of view and turbine volume all ease toward targets with Mathf.Lerp scaled by frame time,
 * so changes are gradual. GameController.State selects the mode: full control while Running, an
 * immediate stop in Pause, and a faster coast to rest otherwise. Reset restores the pose captured
 * in Awake, and trigger hits with tagged colliders cut speed or zero the game timer.
 */
using System;
using UnityEngine;

public class Player : GameObjectX
{
	public Texture2D crosshair;
	public Texture2D cursor;
	public AudioSource turbine;
	
	private float speed = 0;
	public float Speed { get { return speed; } }
	
	private float accelecationValue = 2.25f;
	private float breakValue = 3.25f;
	private float boostMultiplicator = 2f;
	private bool boost = false;
	public bool Boost { get { return boost; } }
	
	private float strafeSpeed = 0;
	private float strafeSpeedMax = 150f;
	
	private float deadZone = 7;
	private Rect deadZoneRect;
	
	private Vector3 mousePositionLast = Vector2.zero;
	private Vector3 mouseDistance = Vector3.zero;
	private Vector3 mousePosition;
	
	private Vector3 startPosition;
	private Quaternion startRotation;
	
	public override void Awake ()
	{
		base.Awake ();
		
		// Captured once so Reset can return the craft to its placement in the scene.
		startPosition = transform.position;
		startRotation = transform.rotation;
		
		turbine = turbine.GetComponent (typeof (AudioSource)) as AudioSource;
		
		speed = 0;
		boost = false;
	}
	
	/// <summary>
	/// Awake must have run first, since startPosition and startRotation are set there.
	/// </summary>
	public void Reset ()
	{
		transform.position = startPosition;
		transform.rotation = startRotation;
		
		speed = 0;
		strafeSpeed = 0;
		boost = false;
		turbine.volume = 0;
		
		Camera.main.fov = 60;
	}
	
	private void Update ()
	{
		// Boost doubles the speed cap; this runs before the boost keys are read, so it uses the
		// previous frame's boost flag.
		float speedMax = Settings.SpeedMax;
		if (boost)
			speedMax *= boostMultiplicator;
		
		if (GameController.State == GameState.Running)
		{
			mousePosition = Input.mousePosition;
			mouseDistance = Vector3.zero;
			// Cursor offset from screen centre in pixels; positive x is right and positive y is
			// up, since Input.mousePosition starts at the bottom-left.
			mouseDistance.x = mousePosition.x - Screen.width/2;
			mouseDistance.y = mousePosition.y - Screen.height/2;
		
			// A square of side Settings.DeadZone centred on screen; a cursor inside it produces no
			// steering.
			deadZoneRect = new Rect (Screen.width/2 - Settings.DeadZone/2, Screen.height/2 - Settings.DeadZone/2, Settings.DeadZone, Settings.DeadZone);
			if (!deadZoneRect.Contains (mousePosition))
			{
				mouseDistance = (mouseDistance);
			}
			else
			{
				mouseDistance = Vector3.zero;
			}
			
			// The axis (-dy, dx, 0) pitches for vertical offset and yaws for horizontal offset;
			// the angle grows with distance, so a cursor 100 pixels right turns about 100 ×
			// MouseSens degrees per second.
			transform.Rotate (new Vector3(mouseDistance.y * -1, mouseDistance.x, 0), mouseDistance.magnitude * Settings.MouseSens * Time.deltaTime, Space.Self);
			
			
			
			// Boost runs from press to release of Space or Left Shift; releasing either key clears
			// it even if the other is still held.
			if (Input.GetKeyDown (KeyCode.Space) || Input.GetKeyDown (KeyCode.LeftShift))
				boost = true;
			
			if (Input.GetKeyUp (KeyCode.Space) || Input.GetKeyUp (KeyCode.LeftShift))
				boost = false;
			
			if (Input.GetKey (KeyCode.W) || Input.GetKey (KeyCode.UpArrow))
			{
				// Eases toward speedMax: with speed 0, speedMax 100 and a 0.02 s frame, speed
				// becomes 100 × (2.25 × 0.02) = 4.5. Lerp clamps its factor at 1, so a frame
				// longer than about 0.44 s jumps straight to the cap.
				speed = Mathf.Lerp (speed, speedMax, accelecationValue * Time.deltaTime);
				
				// Under boost the view widens toward 140 degrees and the turbine rises to full
				// volume faster than in normal thrust.
				if (boost)
				{
					Camera.main.fov = Mathf.Lerp (Camera.main.fov, 140, 4 * Time.deltaTime);
					turbine.volume = Mathf.Lerp (turbine.volume, 1, 8 * Time.deltaTime);
				}
				else
				{
					Camera.main.fov = Mathf.Lerp (Camera.main.fov, 90, 1 * Time.deltaTime);
					turbine.volume = Mathf.Lerp (turbine.volume, 0.5f, 2 * Time.deltaTime);
				}
			}
			else if (Input.GetKey (KeyCode.S) || Input.GetKey (KeyCode.DownArrow))
			{
				// Braking eases speed to zero at rate 3.25, faster than coasting at rate 1.
				speed = Mathf.Lerp (speed, 0, breakValue * Time.deltaTime);
				Camera.main.fov = Mathf.Lerp (Camera.main.fov, 35, 4 * Time.deltaTime);
				turbine.volume = Mathf.Lerp (turbine.volume, 0.15f, 2 * Time.deltaTime);
			}
			else
			{
				speed = Mathf.Lerp (speed, 0, 1 * Time.deltaTime);
				Camera.main.fov = Mathf.Lerp (Camera.main.fov, 60, 1 * Time.deltaTime);
				turbine.volume = Mathf.Lerp (turbine.volume, 0.05f, 2 * Time.deltaTime);
			}
			
			// Strafe eases toward -150 (left) or +150 (right) units per second, and drifts back to
			// zero when neither key is held.
			if (Input.GetKey (KeyCode.A) || Input.GetKey (KeyCode.LeftArrow))
			{
				strafeSpeed = Mathf.Lerp (strafeSpeed, strafeSpeedMax * -1, 2 * Time.deltaTime);
			}
			else if (Input.GetKey (KeyCode.D) || Input.GetKey (KeyCode.RightArrow))
			{
				strafeSpeed = Mathf.Lerp (strafeSpeed, strafeSpeedMax, 2 * Time.deltaTime);
			}
			else
			{
				strafeSpeed = Mathf.Lerp (strafeSpeed, 0, 1 * Time.deltaTime);
			}
		}
		else if (GameController.State == GameState.Pause)
		{
			// Pause stops all motion at once, so the translations at the end of this method move
			// nothing.
			speed = 0;
			strafeSpeed = 0;
			turbine.volume = 0;
		}
		else
		{
			// Every other state, including Intro, GameOver and Finish, lets the craft coast to
			// rest four times faster than normal coasting.
			speed = Mathf.Lerp (speed, 0, 4 * Time.deltaTime);
			strafeSpeed = Mathf.Lerp (strafeSpeed, 0, 2 * Time.deltaTime);
			turbine.volume = Mathf.Lerp (turbine.volume, 0.15f, 4 * Time.deltaTime);
		}
			
		// Translate works in local space by default, so forward follows the nose and strafe
		// follows the craft's own x axis.
		transform.Translate (Vector3.forward * speed * Time.deltaTime);
		transform.Translate (new Vector3 (1, 0, 0) * strafeSpeed * Time.deltaTime);
	}
	
	private void OnGUI ()
	{
		// The crosshair is drawn over the same dead-zone square that steering ignores.
		Rect	crosshairRect = new Rect (Screen.width/2 - Settings.DeadZone/2, Screen.height/2 - Settings.DeadZone/2, Settings.DeadZone, Settings.DeadZone);
		GUI.Label (crosshairRect, crosshair);
		
		// GUI coordinates run top-down, so mouse y is flipped; the 9-pixel offset centres the 18
		// by 18 cursor image.
		GUI.Label (new Rect (Input.mousePosition.x - 9, -Input.mousePosition.y + Screen.height - 9, 18, 18), cursor);
	}
	
	private void OnTriggerEnter (Collider pcollider)
	{
		
		// A red hit stops the craft and clears boost; boost stays off until a boost key is pressed
		// again, even while one is still held.
		if (pcollider.tag == "red")
		{
			speed = 0;
			boost = false;
		}
		else
		if (pcollider.tag == "solid")
		{
			GameController.Timer = 0;
		}
	}
}
