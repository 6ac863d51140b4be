// Stand-in for the Unity engine: vectors, rotations, rectangles, colours and maths helpers.
using System;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x;
		public float y;
		
		public static Vector2 zero { get { return new Vector2 (); } }
		
		public static implicit operator Vector3 (Vector2 v)
		{
			return new Vector3 (v.x, v.y, 0);
		}
	}
	
	public struct Vector3
	{
		public float x;
		public float y;
		public float z;
		
		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
		
		public static Vector3 zero { get { return new Vector3 (); } }
		public static Vector3 forward { get { return new Vector3 (0, 0, 1); } }
		
		public float magnitude { get { return (float)Math.Sqrt (x * x + y * y + z * z); } }
		
		public static Vector3 operator * (Vector3 v, float f)
		{
			return new Vector3 (v.x * f, v.y * f, v.z * f);
		}
		
		public override string ToString ()
		{
			return string.Format ("({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}
	
	public enum Space
	{
		World = 0,
		Self = 1
	}
	
	/// <summary>
	/// A rotation, kept as a System.Numerics quaternion.
	/// </summary>
	public struct Quaternion
	{
		internal System.Numerics.Quaternion value;
		
		internal Quaternion (System.Numerics.Quaternion value)
		{
			this.value = value;
		}
		
		public static Quaternion identity { get { return new Quaternion (System.Numerics.Quaternion.Identity); } }
		
		public static Quaternion operator * (Quaternion a, Quaternion b)
		{
			return new Quaternion (a.value * b.value);
		}
		
		public override string ToString ()
		{
			return string.Format ("({0:F3}, {1:F3}, {2:F3}, {3:F3})", value.X, value.Y, value.Z, value.W);
		}
	}
	
	/// <summary>
	/// A rectangle in GUI space, y running downward.
	/// </summary>
	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;
		
		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
		
		public bool Contains (Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
		
		public override string ToString ()
		{
			return string.Format ("({0}, {1}, {2}, {3})", x, y, width, height);
		}
	}
	
	/// <summary>
	/// An RGBA colour; == is near-equal, as the engine's is.
	/// </summary>
	public struct Color
	{
		public float r;
		public float g;
		public float b;
		public float a;
		
		public Color (float r, float g, float b, float a = 1)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
		
		public static Color white { get { return new Color (1, 1, 1); } }
		
		public static Color Lerp (Color from, Color to, float t)
		{
			return new Color (Mathf.Lerp (from.r, to.r, t), Mathf.Lerp (from.g, to.g, t), Mathf.Lerp (from.b, to.b, t), Mathf.Lerp (from.a, to.a, t));
		}
		
		public static bool operator == (Color p, Color q)
		{
			float dr = p.r - q.r, dg = p.g - q.g, db = p.b - q.b, da = p.a - q.a;
			return dr * dr + dg * dg + db * db + da * da < 9.99999944E-11f;
		}
		
		public static bool operator != (Color p, Color q)
		{
			return !(p == q);
		}
		
		public override bool Equals (object other)
		{
			return other is Color && this == (Color)other;
		}
		
		public override int GetHashCode ()
		{
			return 0;
		}
		
		public override string ToString ()
		{
			return string.Format ("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}
	
	public static class Mathf
	{
		/// <summary>
		/// From a to b by t, t clamped to 0..1.
		/// </summary>
		public static float Lerp (float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp (t, 0f, 1f);
		}
	}
	
	public static class Random
	{
		private static System.Random random = new System.Random ();
		
		public static float Range (float min, float max)
		{
			return min + (float)random.NextDouble () * (max - min);
		}
	}
}
