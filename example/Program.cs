using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// The host: builds each level's scene out of the game's classes (level 0 the menu, every level
/// from 1 a race track), reads commands from standard input, runs frames and prints what a player
/// would see.
/// </summary>
public static class Program
{
	public static void Main (string[] args)
	{
		PlayerPrefs.path = args.Length > 0 ? args[0] : "playerprefs.txt";
		Application.LevelBuilder = Build;
		Build (0);
		Application.Frame ();
		
		string line;
		while ((line = Console.ReadLine ()) != null)
		{
			string[] words = line.Trim ().Split (' ', 2);
			if (words[0] != string.Empty)
				Run (words[0], words.Length > 1 ? words[1].Trim () : string.Empty);
		}
	}
	
	private static void Build (int level)
	{
		if (level == 0)
		{
			Make ("menu", typeof (MainGUI), typeof (IntroductionsGUI), typeof (SettingsGUI), typeof (CreditsGUI), typeof (TrackSelectGUI), typeof (DifficultySelectGUI), typeof (LoadingGUI));
			return;
		}
		
		((Camera)Make ("camera", typeof (Camera))).backgroundColor = Color.white;
		RenderSettings.ambientLight = Color.white;
		
		Player player = (Player)Make ("craft", typeof (AudioSource), typeof (GameController), typeof (Player));
		player.turbine = (AudioSource)player.GetComponent (typeof (AudioSource));
		
		((PowerUp)Make ("ring", typeof (PowerUp))).type = PowerUpType.Energy;
		Make ("gate").tag = "finish";
		Make ("red").tag = "red";
		Make ("rock").tag = "solid";
		((SwitchEnvironment)Make ("mines", typeof (SwitchEnvironment))).type = EnvironmentType.Mines;
		Make ("default", typeof (SwitchEnvironment));
		
		TubeDoorSwitch doorSwitch = (TubeDoorSwitch)Make ("switch", typeof (InteractionObject), typeof (TubeDoorSwitch));
		doorSwitch.door = Make ("door", typeof (Animation)).gameObject;
		doorSwitch.acOpen = Clip ("open");
		doorSwitch.acClose = Clip ("close");
		
		PlayAnimation hatch = (PlayAnimation)Make ("hatch", typeof (Animation), typeof (PlayAnimation));
		hatch.animationObject = hatch.gameObject;
		hatch.acTriggerEnter = Clip ("enter");
		hatch.acTriggerExit = Clip ("exit");
		
		((RotationObject)Make ("rotor", typeof (RotationObject))).rotate = true;
		Make ("boosttext", typeof (TextMesh), typeof (ScaleTextMesh));
		Make ("gui", typeof (StartRaceGUI), typeof (RaceGUI), typeof (InGameMenuGUI), typeof (SettingsGUI), typeof (FinishGUI));
	}
	
	/// <summary>
	/// A scene object with a trigger collider and the components given; returns the last one.
	/// </summary>
	private static Component Make (string name, params Type[] components)
	{
		GameObject obj = new GameObject (name);
		Component last = obj.AddComponent (typeof (Collider));
		foreach (Type type in components)
			last = obj.AddComponent (type);
		return last;
	}
	
	private static AnimationClip Clip (string name)
	{
		return new AnimationClip () { name = name, length = 0.5f };
	}
	
	private static void Run (string command, string argument)
	{
		GameObject obj = GameObject.scene.Find (o => o.name == argument);
		GameObject craft = GameObject.scene.Find (o => o.name == "craft");
		GUIControl control = GUI.drawn.Find (c => c.text == argument);
		float[] xy = argument.Split (' ').Select (s => float.TryParse (s, out float f) ? f : float.NaN).ToArray ();
		KeyCode key;
		string error = null;
		
		if ((command == "click" || command == "mouse") && xy.Length == 2 && !xy.Contains (float.NaN))
			Input.mousePosition = new Vector3 (xy[0], Screen.height - xy[1], 0);
		else if (command == "click" && control != null)
			Input.mousePosition = new Vector3 (control.rect.x + control.rect.width / 2, Screen.height - control.rect.y - control.rect.height / 2, 0);
		else if (command == "press" || command == "release")
		{
			if (!Enum.TryParse (argument, out key))
				error = "no such key";
			else
				Input.SetKey (key, command == "press");
		}
		else if (command == "enter" || command == "exit")
		{
			if (obj == null || craft == null)
				error = "no such object, or no craft";
			else
			{
				string message = command == "enter" ? "OnTriggerEnter" : "OnTriggerExit";
				obj.SendMessage (message, craft.GetComponent (typeof (Collider)));
				craft.SendMessage (message, obj.GetComponent (typeof (Collider)));
			}
		}
		else if (command == "wait")
		{
			for (int i = 1; i < Math.Round (xy[0] / Time.deltaTime); i++)
				Application.Frame ();
		}
		else if (command != "show")
			error = "no such control, point or command";
		
		if (error != null)
		{
			Console.WriteLine (error + ": " + command + " " + argument);
			return;
		}
		
		// A click is the button going down in one frame and up in the next.
		if (command == "click")
		{
			Input.SetMouseButton (true);
			Application.Frame ();
			Input.SetMouseButton (false);
		}
		Application.Frame ();
		
		if (command == "show")
		{
			GUI.drawn.ForEach (Console.WriteLine);
			foreach (GameObject each in GameObject.scene)
				Console.WriteLine (each.name + ": " + string.Join (", ", each.GetComponents (typeof (Component)).Select (c => c.ToString ()).Where (s => s != string.Empty)));
			Console.WriteLine ("ambient light " + RenderSettings.ambientLight + "\n");
		}
	}
}
