using UnityEngine;

/// <summary>
/// Runs the race from the craft: countdown, timer, rings, rounds through the start/finish gate,
/// pause and instant restart.
/// </summary>
public class GameController : GameObjectX
{
	private static GameState state = GameState.Undefined;
	public static GameState State { get { return state; } }
	
	private static GameState stateResume = GameState.Undefined;
	
	private static float timer = 0;
	public static float Timer { get { return timer; } set { timer = value; } }
	
	private static float startTimer = 0;
	public static float StartTimer { get { return startTimer; } }
	
	private static float raceTime = 0;
	public static float RaceTime { get { return raceTime; } }
	
	private static int round = 0;
	public static int Round { get { return round; } }
	
	private static int rounds = 3;
	public static int Rounds { get { return rounds; } }
	
	private static Player player;
	public static Player Player { get { return player; } }
	
	private static TrackController trackController = new TrackController ();
	public static TrackController TrackController { get { return trackController; } }
	
	// The start time is timeMax on VeryEasy and timeStep less for each harder level.
	private float timeMax = 100;
	private float timeStep = 10;
	
	// Seconds that one ring adds.
	private float ringTime = 5;
	
	public GameController ()
	{
	}
	
	private void Start ()
	{
		player = GetComponent (typeof (Player)) as Player;
		
		Restart ();
	}
	
	private void Restart ()
	{
		GUIController.State = GUIState.StartRace;
		state = GameState.Intro;
		startTimer = 3;
		timer = timeMax - timeStep * (int)Settings.Difficulty;
		round = 0;
		raceTime = 0;
	}
	
	/// <summary>
	/// Back from the in-game menu to the countdown or the race, whichever was running.
	/// </summary>
	public static void Resume ()
	{
		state = stateResume;
		GUIController.State = state == GameState.Intro ? GUIState.StartRace : GUIState.Game;
	}
	
	private void Update ()
	{
		if (Input.GetKeyDown (KeyCode.R))
		{
			player.Reset ();
			Restart ();
		}
		
		if (state == GameState.Running && Input.GetKeyDown (KeyCode.Escape))
			GUIController.State = GUIState.InGameMenu;
		
		// The in-game menu pauses the game, whether ESC or the countdown's MENU opened it.
		if (GUIController.State == GUIState.InGameMenu && state != GameState.Pause)
		{
			stateResume = state;
			state = GameState.Pause;
		}
		
		if (state == GameState.Intro && Input.GetKey (KeyCode.W))
		{
			startTimer -= Time.deltaTime;
			
			if (startTimer <= 0)
			{
				state = GameState.Running;
				GUIController.State = GUIState.Game;
			}
		}
		else if (state == GameState.Running)
		{
			timer -= Time.deltaTime;
			raceTime += Time.deltaTime;
			
			if (timer <= 0)
			{
				state = GameState.GameOver;
				GUIController.State = GUIState.GameOver;
			}
		}
	}
	
	private void OnTriggerEnter (Collider pcollider)
	{
		if (pcollider.tag == "powerUp" && (pcollider.GetComponent (typeof (PowerUp)) as PowerUp).Type == PowerUpType.Energy)
		{
			timer += ringTime;
		}
		else if (pcollider.tag == "finish" && state == GameState.Running)
		{
			round++;
			
			if (round == rounds)
			{
				state = GameState.Finish;
				GUIController.State = GUIState.Finish;
				TrackController.SelectedTrack.SaveTimeData (raceTime);
			}
		}
	}
}
