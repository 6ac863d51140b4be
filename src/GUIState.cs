/*
 * Every menu and in-game screen the GUI controller can show; each GUI class in these files draws
 * only while its own value is the current state.
 */
using UnityEngine;

public enum GUIState
{
	Undefined = 0,
	Main = 1,
	Tutorial = 2,
	Credits = 3,
	Intro = 4,
	LevelSelect = 5,
	DifficultySelect = 6,
	InGameMenu = 7,
	Tutorial1 = 8,
	Tutorial2 = 9,
	Tutorial3 = 10,
	Settings = 11,
	Controls = 12,
	TrackSelect = 13,
	Loading = 14,
	StartRace = 15,
	Game = 16,
	Finish = 17,
	GameOver = 18
}
