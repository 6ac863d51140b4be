/*
 * Drives the example's menus through Example.Run, where each test starts a fresh process, feeds it
 * click and show commands, and checks the printed shows as text. The returned array holds one
 * entry per show that printed, so its index follows the order of show commands in the script.
 * Tests that check saved values either write the prefs file first or pass the same temp prefs file
 * to two runs, so the second run reads what the first one left.
 */
using System.IO;
using Xunit;

public class Menu
{
	[Fact]
	public void MainMenuShowsTitleAndButtons ()
	{
		string show = Example.Run ("show\n")[0];
		
		foreach (string text in new[] { "label \"PLANCK~\"", "button \"START\"", "button \"OPTIONS\"", "button \"INTRODUCTIONS\"", "button \"CREDITS\"" })
			Assert.Contains (text, show);
		// Without a platform argument the main menu has no QUIT button.
		Assert.DoesNotContain ("QUIT", show);
	}
	
	[Fact]
	public void QuitShowsAndEndsOnlyOnWindows ()
	{
		// With WindowsPlayer the QUIT button appears, and clicking it ends the process, so the
		// second show never prints and only one show comes back.
		string[] shows = Example.Run ("show\nclick QUIT\nshow\n", null, "WindowsPlayer");
		
		Assert.Contains ("button \"QUIT\"", shows[0]);
		Assert.Single (shows);
	}
	
	[Fact]
	public void IntroductionsPagesAndBack ()
	{
		string[] shows = Example.Run ("click INTRODUCTIONS\nshow\nclick TUTORIAL I\nshow\nclick II\nshow\nclick III\nshow\nclick BACK\nshow\n");
		
		Assert.Contains ("Accelerate {W}", shows[0]);
		Assert.Contains ("Complete three rounds", shows[1]);
		Assert.Contains ("red objects will slow you down", shows[2]);
		Assert.Contains ("the timer will set to ZERO", shows[3]);
		Assert.Contains ("INTRODUCTIONS", shows[3]);
		Assert.Contains ("PLANCK~", shows[4]);
	}
	
	[Fact]
	public void OptionsSliderIsSavedAndReadBackAtTheNextStart ()
	{
		string prefs = Path.GetTempFileName ();
		// The second click goes to a screen point rather than to a button name, and it moves the
		// slider from 0.50 to 0.25.
		string[] shows = Example.Run ("click OPTIONS\nshow\nclick 220 315\nshow\nclick BACK\nshow\n", prefs);
		
		Assert.Contains ("slider \"0.50\"", shows[0]);
		Assert.Contains ("label \"0.25\"", shows[1]);
		Assert.Contains ("PLANCK~", shows[2]);
		// A second run on the same prefs file opens with the slider at 0.25, so the value was
		// saved at the first run.
		Assert.Contains ("slider \"0.25\"", Example.Run ("click OPTIONS\nshow\n", prefs)[0]);
	}
	
	[Fact]
	public void CreditsAndBack ()
	{
		string[] shows = Example.Run ("click CREDITS\nshow\nclick BACK\nshow\n");
		
		Assert.Contains ("label \"CREDITS\"", shows[0]);
		Assert.Contains ("PLANCK~", shows[1]);
	}
	
	[Fact]
	public void TrackSelectShowsTheChosenTracksTopFiveSorted ()
	{
		string prefs = Path.GetTempFileName ();
		// The prefs line as written holds the track key, then entries of time_difficulty separated
		// by semicolons: 90.5 s on Hard and 80.25 s on Normal.
		File.WriteAllText (prefs, "track_1=90.5_Hard;80.25_Normal\n");
		string[] shows = Example.Run ("click START\nshow\nclick TRACK #1\nshow\n", prefs);
		
		// Before a track is picked the heading shows #-1 and no TOP 5 list.
		Assert.Contains ("TRACK {#-1}", shows[0]);
		Assert.Contains ("button \"TRACK #2\"", shows[0]);
		Assert.DoesNotContain ("TOP 5", shows[0]);
		Assert.Contains ("TRACK {#1}", shows[1]);
		Assert.Contains ("Track 1 / TOP 5", shows[1]);
		// The list is sorted by time, not by file order: 80.25 s comes first as 01:20.250 Normal,
		// and 90.5 s second as 01:30.500 Hard.
		Assert.Matches ("\"1.\".*\n.*\"01:20.250\".*\n.*\"Normal\".*\n.*\"2.\".*\n.*\"01:30.500\".*\n.*\"Hard\"", shows[1]);
	}
	
	[Fact]
	public void DifficultyChoiceLoadsTheTrackWithItsStartTime ()
	{
		string[] shows = Example.Run ("click START\nclick TRACK #2\nclick CONTINUE >\nshow\nclick HARD\nshow\nmouse 640 360\npress W\nwait 3.1\nshow\n");
		
		Assert.Contains ("button \"VERYEASY\"", shows[0]);
		Assert.Contains ("button \"EXTREME\"", shows[0]);
		Assert.Contains ("craft:", shows[1]);
		// Track 2 starts its timer at 01:10 after the countdown.
		Assert.Contains ("TIME {01:10} ~ ROUND {1/3}", shows[2]);
	}
}
