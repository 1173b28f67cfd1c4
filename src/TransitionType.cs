/// <summary>
/// What FiltreTransition does once the screen is covered.
/// </summary>
public enum TransitionType
{
	nothing,
	introToMenu,
	initMenu,
	initResults,
	gameToMenu,
	gameToResultWin,
	gameToResultGameOver,
	resultToMenu,
	menuToGame,
	resultToGame
}
