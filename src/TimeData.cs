/*
 * One highscore entry: a race time and the difficulty it was set at. Track stores, sorts and saves
 * lists of these.
 */
using UnityEngine;

public enum DifficultyLevel
{
	VeryEasy = 0,
	Easy = 1,
	Normal = 2,
	Hard = 3,
	Extreme = 4
}

public class TimeData : GameObjectX
{
	private float time;
	public float Time { get { return time; } set { time = value; } }
	
	private DifficultyLevel difficulty;
	public DifficultyLevel Difficulty { get { return difficulty; } set { difficulty = value; } }
	
	public TimeData ()
	{
	}
}
