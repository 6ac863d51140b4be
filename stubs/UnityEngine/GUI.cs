// Stand-in for the Unity engine: the immediate-mode GUI, which records what it draws.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture2D : Object
	{
		public Texture2D (int width, int height)
		{
		}
	}
	
	public class GUIStyle
	{
	}
	
	public class GUISkin : Object
	{
		public GUIStyle GetStyle (string styleName)
		{
			return new GUIStyle ();
		}
	}
	
	/// <summary>
	/// One control drawn: its kind, its text and its rect on the screen.
	/// </summary>
	public class GUIControl
	{
		public string kind;
		public string text;
		public Rect rect;
		
		public override string ToString ()
		{
			return kind + " \"" + text.Replace ("\n", "\\n") + "\" " + rect;
		}
	}
	
	/// <summary>
	/// Controls are placed in group space and recorded in screen space. The left mouse button
	/// going down is the frame's click; the first control under it uses it up.
	/// </summary>
	public static class GUI
	{
		/// <summary>
		/// What the last frame drew, in order.
		/// </summary>
		public static readonly List<GUIControl> drawn = new List<GUIControl> ();
		
		private static Stack<Rect> groups = new Stack<Rect> ();
		private static bool click;
		
		internal static void BeginFrame ()
		{
			drawn.Clear ();
			groups.Clear ();
			groups.Push (new Rect ());
			click = Input.GetMouseButtonDown (0);
		}
		
		public static void BeginGroup (Rect position)
		{
			groups.Push (Place (position));
		}
		
		public static void EndGroup ()
		{
			groups.Pop ();
		}
		
		private static Rect Place (Rect position)
		{
			return new Rect (position.x + groups.Peek ().x, position.y + groups.Peek ().y, position.width, position.height);
		}
		
		private static Rect Draw (string kind, string text, Rect position)
		{
			GUIControl control = new GUIControl ();
			control.kind = kind;
			control.text = text;
			control.rect = Place (position);
			drawn.Add (control);
			return control.rect;
		}
		
		/// <summary>
		/// Takes the frame's click if it falls inside rect.
		/// </summary>
		private static bool Click (Rect rect)
		{
			bool inside = click && rect.Contains (new Vector3 (Input.mousePosition.x, Screen.height - Input.mousePosition.y, 0));
			click &= !inside;
			return inside;
		}
		
		public static void Label (Rect position, string text, GUIStyle style)
		{
			Draw ("label", text, position);
		}
		
		public static void Label (Rect position, Texture2D image)
		{
			Draw ("image", string.Empty, position);
		}
		
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			return Click (Draw ("button", text, position));
		}
		
		/// <summary>
		/// A click on the slider moves it to the click point.
		/// </summary>
		public static float HorizontalSlider (Rect position, float value, float leftValue, float rightValue, GUIStyle slider, GUIStyle thumb)
		{
			Rect rect = Place (position);
			if (Click (rect))
				value = leftValue + (Input.mousePosition.x - rect.x) / rect.width * (rightValue - leftValue);
			Draw ("slider", value.ToString ("F2"), position);
			return value;
		}
	}
}
