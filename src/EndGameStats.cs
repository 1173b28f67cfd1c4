/*
 * Static counters for the end-of-game summary; raz zeroes them together with each reference's
 * devirtualisation total.
 */
using UnityEngine;

public class EndGameStats : MonoBehaviour {

	public static int nbVirt = 0;
	public static int nbVirtDiff = 0;
	public static int nbFrontiereRescue = 0;
	public static int timelineCreated = 0;
	public static int anomalyCaused = 0;
	public static int tempsJeu = 0;

	/// <summary>
	/// Returns the translated name of the monster-counted reference with the highest devirt total.
	/// Ties keep the earlier entry, and with no kills at all the word for none is returned.
	/// </summary>
	public static string getMostKilledMonster()
	{
		string nameKilled = "";
		int valueKilled = 0;
		foreach(RefLyokoLife rll in RefLyokoLife.refListe)
		{
			if(rll.monsterCounter)
			{
				if(rll.totalDevirt > valueKilled)
				{
				nameKilled = rll.nomTraduit;
				valueKilled = rll.totalDevirt;
				}
			}
		}
		if(valueKilled == 0)
		{
			nameKilled = MSG.getWord("aucun")+"";
		}
		return nameKilled;
	}

	public static void raz(){
		nbVirt = 0;
		nbVirtDiff = 0;
		nbFrontiereRescue = 0;
		timelineCreated = 0;
		anomalyCaused = 0;
		tempsJeu = 0;

		foreach(RefLyokoLife rll in RefLyokoLife.refListe)
		{
			rll.totalDevirt = 0;
		}

	}

}
