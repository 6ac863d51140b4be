/*
 * Checks track objects that react to the craft or to time: environment zones, a door switch, a
 * trigger animation, a rotor and the boost text. The enter and exit commands move the craft into
 * or out of a named object. Example.Line or Example.Numbers then read that object's line from a
 * show.
 */
using Xunit;

public class TrackObjects
{
	[Fact]
	public void EnvironmentSwitchFadesBackgroundAndAmbientLight ()
	{
		string[] shows = Example.Run (Example.ToCountdown + "enter mines\nshow\nwait 3\nshow\nenter default\nwait 3\nshow\n");
		// The four camera numbers from [8] are checked right after entering mines: the first lies
		// between the white 1 and the mines 0.2, so the colour fades rather than jumps.
		float[] fading = Example.Numbers (shows[0], "camera:")[8..12];
		
		Assert.True (fading[0] < 1 && fading[0] > 0.2f);
		Assert.Contains ("background RGBA(0.200, 0.150, 0.100, 1.000)", shows[1]);
		Assert.Contains ("ambient light RGBA(0.200, 0.150, 0.100, 1.000)", shows[1]);
		Assert.Contains ("background RGBA(1.000, 1.000, 1.000, 1.000)", shows[2]);
		Assert.Contains ("ambient light RGBA(1.000, 1.000, 1.000, 1.000)", shows[2]);
	}
	
	[Fact]
	public void DoorSwitchOpensInRangeAndClosesAfterThreeQuarterSeconds ()
	{
		string[] shows = Example.Run (Example.ToCountdown + "click 900 600\nshow\nenter switch\nclick 900 600\nshow\nwait 0.5\nclick 900 600\nwait 0.5\nshow\nwait 0.3\nshow\n");
		
		// Out of range a click does nothing; a second click in range restarts the 0.75 s.
		Assert.DoesNotContain ("clip", Example.Line (shows[0], "door:"));
		Assert.EndsWith ("clip open playing", Example.Line (shows[1], "door:"));
		// The second in-range click restarts the 0.75 s, so 0.5 s after it the door is still open,
		// and 0.8 s after it the close clip plays.
		Assert.Contains ("clip open", Example.Line (shows[2], "door:"));
		Assert.EndsWith ("clip close playing", Example.Line (shows[3], "door:"));
	}
	
	[Fact]
	public void TriggerAnimationPlaysItsClipsButNotOverOne ()
	{
		// An exit right after enter does not cut off the enter clip, and an exit 0.6 s later plays
		// the exit clip.
		string[] shows = Example.Run (Example.ToCountdown + "enter hatch\nexit hatch\nshow\nwait 0.6\nexit hatch\nshow\n");
		
		Assert.EndsWith ("clip enter playing", Example.Line (shows[0], "hatch:"));
		Assert.EndsWith ("clip exit playing", Example.Line (shows[1], "hatch:"));
	}
	
	[Fact]
	public void RotatingObjectTurns ()
	{
		string[] shows = Example.Run (Example.ToCountdown + "show\nwait 0.5\nshow\n");
		
		// Numbers [3..7] of the rotor line differ after 0.5 s.
		Assert.NotEqual (Example.Numbers (shows[0], "rotor:")[3..7], Example.Numbers (shows[1], "rotor:")[3..7]);
	}
	
	[Fact]
	public void BoostTextGrowsWhileSpaceIsHeld ()
	{
		string[] shows = Example.Run (Example.ToRace + "press Space\nwait 2\nshow\nrelease Space\nwait 2\nshow\n");
		// Boosttext [7] grows past 2.5 in 2 s of Space and drops by more than 1 in the 2 s after
		// release.
		float grown = Example.Numbers (shows[0], "boosttext:")[7];
		
		Assert.True (grown > 2.5f);
		Assert.True (Example.Numbers (shows[1], "boosttext:")[7] < grown - 1);
	}
}
