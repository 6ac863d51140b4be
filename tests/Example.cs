using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

/// <summary>
/// Runs the example as a player starts the game: a new process, commands on standard input.
/// </summary>
public static class Example
{
	/// <summary>
	/// From the main menu to the countdown of track 1 on Normal, the mouse in the centre.
	/// </summary>
	public const string ToCountdown = "click START\nclick TRACK #1\nclick CONTINUE >\nclick NORMAL\nmouse 640 360\n";
	
	/// <summary>
	/// On to the race: W held through the countdown.
	/// </summary>
	public const string ToRace = ToCountdown + "press W\nwait 3.1\n";
	
	/// <summary>
	/// What each show printed, in order.
	/// </summary>
	public static string[] Run (string commands, string prefs = null, string platform = null)
	{
		ProcessStartInfo info = new ProcessStartInfo ("dotnet");
		info.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "example.dll"));
		info.ArgumentList.Add (prefs ?? Path.GetTempFileName ());
		info.RedirectStandardInput = true;
		info.RedirectStandardOutput = true;
		if (platform != null)
			info.Environment["PLATFORM"] = platform;
		
		using (Process process = Process.Start (info))
		{
			process.StandardInput.Write (commands);
			process.StandardInput.Close ();
			string output = process.StandardOutput.ReadToEnd ();
			process.WaitForExit ();
			return output.Split ("\n\n", StringSplitOptions.RemoveEmptyEntries);
		}
	}
	
	/// <summary>
	/// The line that starts with start.
	/// </summary>
	public static string Line (string show, string start)
	{
		return show.Split ('\n').First (l => l.StartsWith (start));
	}
	
	/// <summary>
	/// The numbers of the line that starts with start.
	/// </summary>
	public static float[] Numbers (string show, string start)
	{
		return Regex.Matches (Line (show, start), @"-?\d+(\.\d+)?").Select (m => float.Parse (m.Value)).ToArray ();
	}
}
