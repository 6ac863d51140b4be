/*
 * Phases of a race; Player reads this to choose how the craft moves.
 */
using UnityEngine;

public enum GameState
{
	Undefined = 0,
	Intro = 1,
	Running = 2,
	Pause = 3,
	GameOver = 4,
	Finish = 5
}
