/*
 * Holds player preferences as public fields: graphics, language, Lyoko startup options, XANA
 * behaviour switches, difficulty, eight hotkey command strings, tutorial completion flags and a
 * games-played count. Every setting other than the hotkeys is an int. The two list methods flatten
 * the object: getIntList picks up every public int field by reflection, and getStringList gathers
 * the hotkey strings by name. A new int field therefore joins the int list automatically, while a
 * new string field does not join the string list.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Reflection;

public class Config
{
    //Graphics
    public int quality;
    public int motionBlur;
    public int camSensibility;

    //Language
    public int langageID;

    //Lyoko
    public int autoConnexionLyoko;
    public int autoConnexionCoeurVirtuel;
    public int lyokoOnStartup;
    public int garageSkidOnStartup;
    public int skidbladnirOnStartup;
    public int costumesSeason123;

    //EarthXanaMecanics
    public int williamXana;
    public int franzHopperAlive;
    public int aelitaOnLyoko;
    public int earthTroubles;
    public int dnaFusion;
    public int matercodeCarthage;

    //XanaAttack
    public int xanaAttackOnStartup;
    public int xanaInitiativeLevel;
    public int xanaRandomMonster;
    public int xanaMilitaryLaserSat;
    public int xanaMeteore;
    public int xanaHumanXanatif;
    public int xanaNonHumanXanatif;
    public int xanaPowerPlantOverload;
    public int xanaZombification;
    public int xanaWeatherDisaster;
    public int xanaElectricSphere;
    public int xanaToxicGaz;
    public int xanaPoltergeist;
    public int xanaMonsterMat;
    public int xanaDnaManipulation;
    public int xanaVirtManipulation;
    public int xanaVehicleManipulation;
    public int xanaSectorAttacks;
    public int xanaCoreAttacks;
    public int xanaSkidbladnirAttacks;

    //XanaInteractions
    public int xanaScyphozoaUse;
    public int xanaGuardianUse;
    public int xanaPolymorphUse;
    public int xanaKolossusUse;
    public int xanaKalamarUse;
    public int xanaFirewall;
    public int xanaDigitalSeaRise;
    public int xanaDoubleTower;

    //XanaReplika
    public int xanaReplikaQuantity;
    public int superComputerBGNoise;

    //Difficulty
    public int difficultyLevel;

    //Hotkeys
    public string F1command = "";
    public string F2command = "";
    public string F3command = "";
    public string F4command = "";
    public string F5command = "";
    public string F6command = "";
    public string F7command = "";
    public string F8command = "";

    //TutorialsFinished
    public int firstlaunchFinished;
    public int tutoOnboardingFinished;
    public int tutoCommandsFinished;
    public int tutoCamMapFinished;
    public int tutoOldCommandsFinished;

    //StatsEndgameInMenu
    public int totalGamesPlayed;

    /// <summary>
    /// Reads each public field through reflection and keeps only those whose declared type is
    /// exactly int, adding the current value. The order is whatever GetFields returns, so any code
    /// that reads values back by position depends on that same order.
    /// </summary>
    public List<int> getIntList()
    {
        FieldInfo[] fieldInfos = GetType().GetFields();
        List<int> list = new List<int>();
        foreach(FieldInfo fi in fieldInfos)
        {
            if (fi.FieldType == typeof(int))
            {
                int val = (int)fi.GetValue(this);
                list.Add(val);
            }
        }
        return list;
    }

    /// <summary>
    /// Returns a new list of the eight hotkey strings in F1 to F8 order; a hotkey that was never
    /// assigned contributes the empty string.
    /// </summary>
    public List<string> getStringList()
    {
        List<string> strList = new List<string>();
        strList.AddMany(new string[] {
            F1command,
            F2command,
            F3command,
            F4command,
            F5command,
            F6command,
            F7command,
            F8command
        });
        return strList;
    }
}
