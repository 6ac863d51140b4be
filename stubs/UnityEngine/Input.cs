// Stand-in for the Unity engine: keyboard and mouse input, set by the host.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		Space,
		A,
		D,
		R,
		S,
		W,
		Escape,
		UpArrow,
		DownArrow,
		RightArrow,
		LeftArrow,
		LeftShift
	}
	
	/// <summary>
	/// Keys held, and keys and the left mouse button going down or up this frame; the mouse
	/// position has y running upward.
	/// </summary>
	public static class Input
	{
		public static Vector3 mousePosition = new Vector3 (Screen.width / 2, Screen.height / 2, 0);
		
		private static HashSet<KeyCode> held = new HashSet<KeyCode> ();
		private static HashSet<KeyCode> down = new HashSet<KeyCode> ();
		private static HashSet<KeyCode> up = new HashSet<KeyCode> ();
		private static bool mouseDown;
		private static bool mouseUp;
		
		public static bool GetKey (KeyCode key)
		{
			return held.Contains (key);
		}
		
		public static bool GetKeyDown (KeyCode key)
		{
			return down.Contains (key);
		}
		
		public static bool GetKeyUp (KeyCode key)
		{
			return up.Contains (key);
		}
		
		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && mouseDown;
		}
		
		public static bool GetMouseButtonUp (int button)
		{
			return button == 0 && mouseUp;
		}
		
		public static void SetKey (KeyCode key, bool pressed)
		{
			if (pressed ? held.Add (key) : held.Remove (key))
				(pressed ? down : up).Add (key);
		}
		
		public static void SetMouseButton (bool pressed)
		{
			mouseDown = pressed;
			mouseUp = !pressed;
		}
		
		internal static void EndFrame ()
		{
			down.Clear ();
			up.Clear ();
			mouseDown = false;
			mouseUp = false;
		}
	}
}
