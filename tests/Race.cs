/*
 * Drives races from the countdown on, using Example.ToCountdown or Example.ToRace as a prefix and
 * wait commands to move time forward by the given seconds. Craft, camera and other object lines
 * are read with Example.Numbers, which returns every number on the line in order. Indexes such as
 * [2], [3..7] and [7] therefore pick fixed fields of that line. Numbers taken from different shows
 * are compared to see what changed between two points in time.
 */
using System.IO;
using Xunit;

public class Race
{
	[Fact]
	public void CountdownRunsWhileWIsHeldThenTheRaceStarts ()
	{
		// The countdown only runs while W is held: 1 s with W takes 3 down to 2, the 1 s after
		// release leaves it at 2, and 2.1 s more with W ends it and starts the race.
		string[] shows = Example.Run (Example.ToCountdown + "show\npress W\nwait 1\nrelease W\nwait 1\nshow\npress W\nwait 2.1\nshow\n");
		
		Assert.Contains ("PREPARE ~ {00:03}", shows[0]);
		Assert.Contains ("button \"MENU\"", shows[0]);
		Assert.Contains ("PREPARE ~ {00:02}", shows[1]);
		// On track 1 the race timer starts at 01:20, that is 80 s.
		Assert.Contains ("TIME {01:20} ~ ROUND {1/3}", shows[2]);
	}
	
	[Fact]
	public void DrivingFollowsKeysAndMouse ()
	{
		// The mouse at 640 360 sits in the dead zone, and moving it to 1000 360 puts it off to the
		// right.
		string[] shows = Example.Run (Example.ToRace + "wait 1\nshow\npress Space\nwait 1\nshow\nrelease Space\nrelease W\npress S\npress A\nwait 1\nshow\nmouse 1000 360\nshow\n");
		float[] forward = Example.Numbers (shows[0], "craft:");
		float[] boost = Example.Numbers (shows[1], "craft:");
		float[] brake = Example.Numbers (shows[2], "craft:");
		
		// W: straight ahead while the mouse is in the dead zone.
		Assert.True (forward[2] > 50);
		Assert.Equal (new float[] { 0, 0, 0, 1 }, forward[3..7]);
		// Space: a wider field of view and a louder engine.
		Assert.True (Example.Numbers (shows[1], "camera:")[7] > 130);
		Assert.True (boost[7] > 0.9f);
		// S brakes: a narrow field of view; A strafes left.
		Assert.True (Example.Numbers (shows[2], "camera:")[7] < 50);
		Assert.True (brake[0] < -50);
		// The mouse off the dead zone turns the craft.
		Assert.NotEqual (brake[3..7], Example.Numbers (shows[3], "craft:")[3..7]);
	}
	
	[Fact]
	public void TimeRunsDown ()
	{
		string[] shows = Example.Run (Example.ToRace + "show\nwait 5\nshow\n");
		
		Assert.Contains ("TIME {01:20}", shows[0]);
		// Five seconds of waiting takes the timer from 01:20 to 01:15.
		Assert.Contains ("TIME {01:15}", shows[1]);
	}
	
	[Fact]
	public void RingAddsTime ()
	{
		// One ring adds 5 s with no wait in between: 01:20 becomes 01:25.
		Assert.Contains ("TIME {01:25}", Example.Run (Example.ToRace + "enter ring\nshow\n")[0]);
	}
	
	[Fact]
	public void RedObjectStopsTheCraft ()
	{
		string[] shows = Example.Run (Example.ToRace + "wait 1\nrelease W\nenter red\nshow\nwait 1\nshow\n");
		
		Assert.True (Example.Numbers (shows[0], "craft:")[2] > 50);
		// The first three numbers of the craft line are the same 1 s later, although [2] had
		// passed 50, so after the red object the craft stays put.
		Assert.Equal (Example.Numbers (shows[0], "craft:")[0..3], Example.Numbers (shows[1], "craft:")[0..3]);
	}
	
	[Fact]
	public void SolidObjectEndsTheRace ()
	{
		string show = Example.Run (Example.ToRace + "enter rock\nshow\n")[0];
		
		Assert.Contains ("GAME OVER", show);
		Assert.Contains ("button \"MENU\"", show);
	}
	
	[Fact]
	public void TimeRunningOutEndsTheRace ()
	{
		// Waiting 79 s leaves 00:01, and 1.1 s more runs past zero into GAME OVER.
		string[] shows = Example.Run (Example.ToRace + "wait 79\nshow\nwait 1.1\nshow\n");
		
		Assert.Contains ("TIME {00:01}", shows[0]);
		Assert.Contains ("GAME OVER", shows[1]);
	}
	
	[Fact]
	public void ThirdGatePassFinishesIntoTheTracksTopFive ()
	{
		string prefs = Path.GetTempFileName ();
		// The file holds a full top five: 10, 20, 30 and 40 s on Easy and 50 s on Hard.
		File.WriteAllText (prefs, "track_1=50_Hard;10_Easy;20_Easy;30_Easy;40_Easy\n");
		// After the race starts, only the 2 s wait passes before the last gate, so the finish time
		// reads 00:02 with some milliseconds.
		string[] shows = Example.Run (Example.ToCountdown + "enter gate\npress W\nwait 3.1\nenter gate\nenter gate\nshow\nwait 2\nenter gate\nshow\nclick MENU\nshow\nclick START\nclick TRACK #1\nshow\n", prefs);
		string list = "\"1.\".*\n.*\"00:02\\.\\d{3}\".*\n.*\"Normal\"(.*\n)*.*\"00:40\\.000\".*\n.*\"Easy\"";
		
		Assert.Contains ("ROUND {3/3}", shows[0]);
		Assert.Matches ("FINISH ~ {00:02\\.\\d{3}}", shows[1]);
		Assert.Contains ("PLANCK~", shows[2]);
		Assert.Matches (list, shows[3]);
		// The new time of about 2 s goes in first, and 50 s Hard, the slowest, drops out of the
		// five.
		Assert.DoesNotContain ("00:50.000", shows[3]);
		// A fresh run on the same prefs file shows the same list, so the finish was saved.
		Assert.Matches (list, Example.Run ("click START\nclick TRACK #1\nshow\n", prefs)[0]);
	}
	
	[Fact]
	public void InGameMenuPausesAndLeads ()
	{
		string[] shows = Example.Run (Example.ToRace + "press Escape\nwait 2\nshow\nclick OPTIONS\nshow\nclick BACK\nshow\nclick RESUME\nshow\nrelease Escape\npress Escape\nclick MENU\nshow\n");
		
		Assert.Contains ("label \"PAUSE\"", shows[0]);
		Assert.Contains ("button \"RESUME\"", shows[0]);
		Assert.Contains ("label \"OPTIONS\"", shows[1]);
		Assert.Contains ("label \"PAUSE\"", shows[2]);
		// The 2 s waited while paused do not run the timer, so after RESUME it still reads 01:20.
		Assert.Contains ("TIME {01:20}", shows[3]);
		Assert.Contains ("PLANCK~", shows[4]);
		
		// From the countdown's MENU, RESUME goes back to the countdown.
		Assert.Contains ("PREPARE", Example.Run (Example.ToCountdown + "click MENU\nclick RESUME\nshow\n")[0]);
	}
	
	[Fact]
	public void RRestartsTheRace ()
	{
		string[] shows = Example.Run (Example.ToRace + "wait 1\npress R\nshow\n");
		
		Assert.Contains ("PREPARE ~ {00:03}", shows[0]);
		Assert.Equal (0, Example.Numbers (shows[0], "craft:")[2]);
		// R resets the countdown to 00:03, craft [2] to 0 and camera [7] to 60, between the
		// boost's value above 130 and the brake's value below 50.
		Assert.Equal (60, Example.Numbers (shows[0], "camera:")[7]);
	}
}
