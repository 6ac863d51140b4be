// Stand-in for the Unity engine: the frame loop, level loading, time, screen and PlayerPrefs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsPlayer,
		LinuxPlayer
	}
	
	/// <summary>
	/// Runs frames and loads levels; the host fills each level's scene through LevelBuilder.
	/// </summary>
	public static class Application
	{
		/// <summary>
		/// WindowsPlayer on Windows, else LinuxPlayer; the environment variable PLATFORM sets it.
		/// </summary>
		public static RuntimePlatform platform = Enum.Parse<RuntimePlatform> (Environment.GetEnvironmentVariable ("PLATFORM") ?? (OperatingSystem.IsWindows () ? "WindowsPlayer" : "LinuxPlayer"));
		
		public static Action<int> LevelBuilder;
		
		private static int levelToLoad = -1;
		
		public static void LoadLevel (int index)
		{
			if (index < 0)
				Console.Error.WriteLine ("Level " + index + " couldn't be loaded");
			else
				levelToLoad = index;
		}
		
		public static void Quit ()
		{
			Environment.Exit (0);
		}
		
		/// <summary>
		/// One frame: new components get Awake, then Start; then Update; coroutines step; then
		/// OnGUI; the frame's input clears and a level asked for is loaded.
		/// </summary>
		public static void Frame ()
		{
			List<Component> all = GameObject.scene.SelectMany (o => o.GetComponents (typeof (Component))).ToList ();
			List<Component> fresh = all.FindAll (c => !c.awoken);
			fresh.ForEach (c => c.awoken = true);
			
			fresh.ForEach (c => GameObject.Send (c, "Awake", null));
			fresh.ForEach (c => GameObject.Send (c, "Start", null));
			all.ForEach (c => GameObject.Send (c, "Update", null));
			all.OfType<MonoBehaviour> ().ToList ().ForEach (c => c.StepCoroutines ());
			GUI.BeginFrame ();
			all.ForEach (c => GameObject.Send (c, "OnGUI", null));
			
			Input.EndFrame ();
			Time.frameCount++;
			if (levelToLoad >= 0)
			{
				GameObject.scene.Clear ();
				LevelBuilder (levelToLoad);
				levelToLoad = -1;
			}
		}
	}
	
	/// <summary>
	/// Time runs in fixed steps of deltaTime, one a frame.
	/// </summary>
	public static class Time
	{
		public static int frameCount = 0;
		public static float deltaTime { get { return 0.02f; } }
		public static float time { get { return frameCount * deltaTime; } }
	}
	
	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
	
	/// <summary>
	/// Values kept from run to run in the file at path, a "key=value" a line.
	/// </summary>
	public static class PlayerPrefs
	{
		public static string path = "playerprefs.txt";
		
		private static Dictionary<string, string> values;
		
		private static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
					values = File.Exists (path) ? File.ReadLines (path).Where (l => l.Contains ('=')).ToDictionary (l => l.Split ('=', 2)[0], l => l.Split ('=', 2)[1]) : new Dictionary<string, string> ();
				return values;
			}
		}
		
		public static string GetString (string key)
		{
			return Values.GetValueOrDefault (key, string.Empty);
		}
		
		public static void SetString (string key, string value)
		{
			Values[key] = value;
			File.WriteAllLines (path, values.Select (pair => pair.Key + "=" + pair.Value));
		}
		
		public static float GetFloat (string key, float defaultValue = 0)
		{
			return Values.ContainsKey (key) ? float.Parse (values[key], CultureInfo.InvariantCulture) : defaultValue;
		}
		
		public static void SetFloat (string key, float value)
		{
			SetString (key, value.ToString (CultureInfo.InvariantCulture));
		}
	}
}
