using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Global state shared by every scene. The language comes first: building the warriors below
/// translates their names with it.
/// </summary>
public static class VarG
{
	public static bool debug = false;
	public static bool debugBETA = false;
	public static bool debugVisible = false;

	// Indexed by SavedPreferences.langageID (the flags' ids); id 1 is French, as MenuBase's site link reads it.
	public static List<string> langagesListe = new List<string> { "en", "fr", "it", "es", "pl", "pt" };
	// The default langageID is 0; the first launch lets the player pick a flag.
	public static string langage = langagesListe[0];

	public static int numeroversion = 1;
	public static string part = "0";
	public static string followTxtVersion = numeroversion + "." + part;

	// Read at each use, so they follow the engine's persistent data folder.
	public static string xmlPath { get { return Path.Combine(Application.persistentDataPath, "xml"); } }
	public static string screenshotPath { get { return Path.Combine(Application.persistentDataPath, "Screenshots"); } }

	public static bool modePause = false;
	public static bool modePauseRebootRVLP = false;
	public static bool ModeMission = false;
	public static bool jeuRestart = false;
	public static string gameType_Untranslated = string.Empty;
	public static int gamePlayedcount = 0;

	// gameTime counts real seconds of play; fictionalTime is the in-game clock in seconds.
	public static float gameTime = 0f;
	public static float fictionalTime = 0f;
	public static int totalFenetresOuvertes = 0;
	public static int totalDevirtualisationLG = 0;
	public static int totalDevirtualisationMonstres = 0;

	public static string codeRoom = string.Empty;
	public static string telephoneindic = string.Empty;
	public static string arretdefilement = string.Empty;
	public static bool cipherEasterEgg = false;
	public static bool initDebugMer = false;
	public static bool fusionDnaTriggered = false;
	public static bool scannencours = false;

	// Indexed by the energy camp id given to Camps.init: 0 xana, 1 jeremie, 2 neutre, 3 hopper.
	public static string[] campNames = { "xana", "jeremie", "neutre", "hopper" };

	// Names of the warriors at each stage of a transfer.
	public static List<string> selectionliste = new List<string>();
	public static List<string> scannliste = new List<string>();
	public static List<string> transfertliste = new List<string>();
	public static List<string> virtliste = new List<string>();
	public static List<string> devirtliste = new List<string>();
	public static List<string> frontiereliste = new List<string>();
	public static List<string> perdusliste = new List<string>();

	// Each registers itself in LyokoGuerrier.liste, in this order. Numbers dial as "0" + the int.
	public static LyokoGuerrier aelita = new LyokoGuerrier("aelita", "06-10-20-30-41", 610203041, "A");
	public static LyokoGuerrier odd = new LyokoGuerrier("odd", "06-10-20-30-42", 610203042, "O");
	public static LyokoGuerrier ulrich = new LyokoGuerrier("ulrich", "06-10-20-30-43", 610203043, "U");
	public static LyokoGuerrier yumi = new LyokoGuerrier("yumi", "06-10-20-30-44", 610203044, "Y");
	public static LyokoGuerrier jeremie = new LyokoGuerrier("jeremie", "06-10-20-30-45", 610203045, "J");
	public static LyokoGuerrier william = new LyokoGuerrier("william", "06-10-20-30-46", 610203046, "W");
	public static LyokoGuerrier franz = new LyokoGuerrier("franz", "06-10-20-30-47", 610203047, "F");

	public static Overvehicule overbike = new Overvehicule("overbike");
	public static Overvehicule overboard = new Overvehicule("overboard");
	public static Overvehicule overwing = new Overvehicule("overwing");

	// First supercomputer, so Supercalculateurs.getSC(0) is this one.
	public static Supercalculateurs scFrance = new Supercalculateurs("scFrance");

	// Set by GameScene when a game starts.
	public static MondeVirtuel MV_lyoko, MV_reseau, MV_replika_montagne, MV_replika_desert, MV_replika_foret, MV_replika_banquise, MV_replika_carthage;
	public static Territoire montagne, desert, foret, banquise, carthage;
	public static Scanner scanner0, scanner1, scanner2;
	public static GardienFonctions gardienFonction;
	public static MeduseFonctions meduseFonction;
	public static KalamarFonctions kalamarFonction;
	public static KolosseFonctions kolosseFonction;
	public static DarkWilliamFonctions darkWilliamFonction;

	public static void quitterJeu()
	{
		Application.Quit();
	}
}
