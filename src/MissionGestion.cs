using UnityEngine.SceneManagement;

/// <summary>
/// Campaign mission state. The campaign is not in this version, so no mission is ever started:
/// ID 0 is no mission.
/// </summary>
public static class MissionGestion
{
	public static bool resultat;
	public static int ID;
	public static int etapeActuelle;

	/// <summary>
	/// Resets the game and loads the menu as the end transition does, but without its
	/// mission-failed mark, so a won mission keeps resultat. msg is not shown.
	/// </summary>
	public static void chargeMenu(string msg)
	{
		GameScene.enablePause();
		RAZ.by_restart();
		GameScene.disablePause();
		SceneManager.LoadScene("MenuScene");
	}

	/// <summary>
	/// Ends the current mission. resultat is kept for the menu: the end transition sets it just
	/// before the reset that calls this.
	/// </summary>
	public static void deleteAll()
	{
		ID = 0;
		etapeActuelle = 0;
	}
}
