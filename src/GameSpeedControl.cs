using UnityEngine;

/// <summary>
/// Game speed through Time.timeScale: 0 stops the game timers (pause), 1 is normal speed.
/// </summary>
public static class GameSpeedControl
{
	public static void initialisation()
	{
		ResetSpeed();
	}

	public static void ResetSpeed()
	{
		AdjustSpeed(1f);
	}

	public static void AdjustSpeed(float vitesse)
	{
		Time.timeScale = vitesse;
	}
}
