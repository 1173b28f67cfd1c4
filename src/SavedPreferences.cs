/*
 * Holds each game option as a static LevelPreference, plus shortcut names and a count of games
 * played, and moves them between the XML loader and live game objects. chargerValuesFromXML copies
 * loaded integers by position into LevelPreference.liste, rebuilds the shortcut list, merges the
 * game counter and, in the menu or game scene, calls chargeInGameScene to push values into
 * ActionsF, LyokoGuerrier and DifficultyManager. resetToDefault resets each entry in
 * LevelPreference.liste, blanks every shortcut and then saves through XMLHandler. All of this
 * state is static, so one set of values is shared by every scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SavedPreferences
{
	public SavedPreferences()
	{
	}

    //graphs
    public static LevelPreference quality = new LevelPreference("quality", 3, 1);
    /// <summary>
    /// Read on every physics step by OptimizationManager.testAddMotionBlur, which treats 1 as on
    /// and 0 as off.
    /// </summary>
    public static LevelPreference motionBlur = new LevelPreference("motionBlur", 1, 0);

    public static LevelPreference camSensibility = new LevelPreference("camSensibility", 3, 2);
    /// <summary>
    /// When preferences load, its current value is used as an index into VarG.langagesListe, so it
    /// must stay a valid index for that list.
    /// </summary>
    public static LevelPreference langageID = new LevelPreference("langageID", 4, 0);
    public static LevelPreference autoConnexionLyoko = new LevelPreference("autoConnexionLyoko", 1, 1);
	public static LevelPreference autoConnexionCoeurVirtuel = new LevelPreference("autoConnexionCoeurVirtuel", 1, 0);
	public static LevelPreference lyokoOnStartup = new LevelPreference("lyokoOnStartup", 1, 1);
	public static LevelPreference garageSkidOnStartup = new LevelPreference("garageSkidOnStartup", 1, 0);
	public static LevelPreference skidbladnirOnStartup = new LevelPreference("skidbladnirOnStartup", 1, 0);
	public static LevelPreference costumesSeason123 = new LevelPreference("costumesSeason123", 1, 1);
	public static LevelPreference williamXana = new LevelPreference("williamXana", 1, 0);
	public static LevelPreference franzHopperAlive = new LevelPreference("franzHopperAlive", 1, 0);
	public static LevelPreference aelitaOnLyoko = new LevelPreference("aelitaOnLyoko", 1, 0);
	public static LevelPreference earthTroubles = new LevelPreference("earthTroubles", 3, 1, true);
	public static LevelPreference dnaFusion = new LevelPreference("dnaFusion", 3, 1, true);
	public static LevelPreference matercodeCarthage = new LevelPreference("matercodeCarthage", 1, 0);
	public static LevelPreference xanaAttackOnStartup = new LevelPreference("xanaAttackOnStartup", 1, 0);
	public static LevelPreference xanaInitiativeLevel = new LevelPreference("xanaInitiativeLevel", 3, 2, true);
	public static LevelPreference xanaRandomMonster = new LevelPreference("xanaRandomMonster", 1, 1, true);
	public static LevelPreference xanaMilitaryLaserSat = new LevelPreference("xanaMilitaryLaserSat", 3, 0, true);
	public static LevelPreference xanaMeteore = new LevelPreference("xanaMeteore", 3, 0, true);
	public static LevelPreference xanaHumanXanatif = new LevelPreference("xanaHumanXanatif", 3, 1, true);
	public static LevelPreference xanaNonHumanXanatif = new LevelPreference("xanaNonHumanXanatif", 3, 1, true);
	public static LevelPreference xanaPowerPlantOverload = new LevelPreference("xanaPowerPlantOverload", 3, 1, true);
	public static LevelPreference xanaZombification = new LevelPreference("xanaZombification", 3, 0, true);
	public static LevelPreference xanaWeatherDisaster = new LevelPreference("xanaWeatherDisaster", 3, 0, true);
	public static LevelPreference xanaElectricSphere = new LevelPreference("xanaElectricSphere", 3, 0, true);
	public static LevelPreference xanaToxicGaz = new LevelPreference("xanaToxicGaz", 3, 0, true);
	public static LevelPreference xanaPoltergeist = new LevelPreference("xanaPoltergeist", 3, 0, true);
	public static LevelPreference xanaMonsterMat = new LevelPreference("xanaMonsterMat", 3, 0, true);
	public static LevelPreference xanaDnaManipulation = new LevelPreference("xanaDnaManipulation", 3, 0, true);
	public static LevelPreference xanaVirtManipulation = new LevelPreference("xanaVirtManipulation", 3, 0, true);
	public static LevelPreference xanaVehicleManipulation = new LevelPreference("xanaVehicleManipulation", 3, 0, true);
	public static LevelPreference xanaSectorAttacks = new LevelPreference("xanaSectorAttacks", 3, 0, true);
	public static LevelPreference xanaCoreAttacks = new LevelPreference("xanaCoreAttacks", 3, 0, true);
	public static LevelPreference xanaSkidbladnirAttacks = new LevelPreference("xanaSkidbladnirAttacks", 3, 0, true);
	public static LevelPreference xanaScyphozoaUse = new LevelPreference("xanaScyphozoaUse", 3, 0, true);
	public static LevelPreference xanaGuardianUse = new LevelPreference("xanaGuardianUse", 3, 0, true);
	public static LevelPreference xanaPolymorphUse = new LevelPreference("xanaPolymorphUse", 3, 0, true);
	public static LevelPreference xanaKolossusUse = new LevelPreference("xanaKolossusUse", 3, 0, true);
	public static LevelPreference xanaKalamarUse = new LevelPreference("xanaKalamarUse", 3, 0, true);
	public static LevelPreference xanaFirewallUse = new LevelPreference("xanaFirewall", 3, 0, true);
	public static LevelPreference xanaDigitalSeaRise = new LevelPreference("xanaDigitalSeaRise", 3, 0, true);
	public static LevelPreference xanaDoubleTower = new LevelPreference("xanaDoubleTower", 3, 0, true);
	public static LevelPreference xanaReplikaQuantity = new LevelPreference("xanaReplikaQuantity", 3, 0, true);
	public static LevelPreference superComputerBGNoise = new LevelPreference("superComputerBGNoise", 1, 1);
	public static LevelPreference difficultyLevel = new LevelPreference("difficultyLevel", 2, 1);
	public static LevelPreference firstlaunchFinished = new LevelPreference("firstlaunchFinished", 1, 0);
	public static LevelPreference tutoOnboardingFinished = new LevelPreference("tutoOnboardingFinished", 1, 0);
	public static LevelPreference tutoCommandsFinished = new LevelPreference("tutoCommandsFinished", 1, 0);
	public static LevelPreference tutoCamMapFinished = new LevelPreference("tutoCamMapFinished", 1, 0);
	public static LevelPreference tutoOldCommandsFinished = new LevelPreference("tutoOldCommandsFinished", 1, 0);
	/// <summary>
	/// Filled only by chargeInGameScene, with eleven of the xana preferences.
	/// </summary>
	public static List<LevelPreference> attackPrefList = new List<LevelPreference>();
	/// <summary>
	/// The stored count plus the games counted since the last load.
	/// </summary>
	public static int totalGamesPlayed = 0;
	/// <summary>
	/// Holds one name per entry in FKeyCommandes.liste; resetToDefault and chargerValuesFromXML
	/// both rebuild it from scratch.
	/// </summary>
	public static List<string> shortcutFliste = new List<string>();

	/// <summary>
	/// Saves right after resetting, so the defaults are written out at once and not only held in
	/// memory.
	/// </summary>
	public static void resetToDefault()
	{
		foreach (LevelPreference item in LevelPreference.liste)
		{
			item.resetValue();
		}
		SavedPreferences.shortcutFliste.Clear();
		// Adding one empty entry per command keeps shortcutFliste the same length as
		// FKeyCommandes.liste.
		for (int i = 0; i < FKeyCommandes.liste.Count; i++)
		{
			FKeyCommandes.liste[i].nom = string.Empty;
			SavedPreferences.shortcutFliste.Add(FKeyCommandes.liste[i].nom);
		}
		Debug.Log("preferences have been reset to their original values");
		XMLHandler.sauvegarderPreferences();
	}

	//charger les préférences depuis le xml vers le jeu
	public static void chargerValuesFromXML(List<int> listeINT, List<string> listeSTRING, int LOADtotalGamesPlayed)
	{
		// Cleared first so shortcuts from an earlier load are not kept next to the new ones.
		SavedPreferences.shortcutFliste.Clear();

		// Values map by index, listeINT[i] to LevelPreference.liste[i], so the saved order must
		// match that list's order; extra saved values are ignored, and if fewer are saved the
		// remaining preferences keep their current values.
		for (int i = 0; i < listeINT.Count; i++)
		{
			if (i < LevelPreference.liste.Count)
			{
				LevelPreference.liste[i].currentValue = listeINT[i];
			}
		}
		for (int j = 0; j < listeSTRING.Count; j++)
		{
			SavedPreferences.shortcutFliste.Add(listeSTRING[j].ToString());
		}
		// Shortcuts are handed to the commands only after the whole list has been rebuilt.
		FKeyCommandes.chargerCommandes(SavedPreferences.shortcutFliste);
		// Games from this session are added in and the session counter set to zero, so a later
		// load does not count them twice; 10 stored and 2 this session gives 12 and leaves the
		// counter at 0.
		SavedPreferences.totalGamesPlayed = LOADtotalGamesPlayed + VarG.gamePlayedcount;
		VarG.gamePlayedcount = 0;
		// Runs after the integer loop, so it uses the freshly loaded langageID.
		VarG.langage = VarG.langagesListe[SavedPreferences.langageID.currentValue];
		// In any other scene the loaded values stay in the static fields and are not pushed into
		// game objects.
		if (SceneManager.GetActiveScene().name == "MenuScene" || SceneManager.GetActiveScene().name == "GameScene")
		{
			chargeInGameScene();
		}
	}
	//charger les préférences depuis le xml vers le jeu
	public static void chargeInGameScene()
	{
		// Reads ActionsF.connexionLyoko and ActionsF.connexionCoeurVirtuel, so both must exist
		// when this runs.
		Debug.Log("chargement des préférences dans le jeu _ currentScene: " + SceneManager.GetActiveScene().name);
		LyokoGuerrier.codeTerreObligatoire = aelitaOnLyoko.toBool();
		ActionsF.connexionLyoko.autoConnexion = autoConnexionLyoko.toBool();
		ActionsF.connexionCoeurVirtuel.autoConnexion = autoConnexionCoeurVirtuel.toBool();
		DifficultyManager.level = difficultyLevel.currentValue;
		// Quality is taken from the engine's current level, overwriting whatever value came from
		// the XML.
		SavedPreferences.quality.currentValue = QualitySettings.GetQualityLevel();
		// Cleared before refilling so repeated calls do not duplicate entries.
		SavedPreferences.attackPrefList.Clear();
		SavedPreferences.attackPrefList.AddMany(new LevelPreference[]
		{
			xanaHumanXanatif, xanaNonHumanXanatif, xanaMeteore, xanaPowerPlantOverload, xanaElectricSphere,
			xanaWeatherDisaster, xanaToxicGaz, xanaMilitaryLaserSat, xanaZombification, xanaPoltergeist, xanaMonsterMat
		});
	}

	public static void transferToPreferences()
	{
	}
}
