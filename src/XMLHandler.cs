/*
 * Loads and saves player preferences as preferences.xml under VarG.xmlPath through
 * PreferencesManager, creating the folders it needs first.
 */
using UnityEngine;
using System.IO;
using System.Xml.Serialization;
using System.Xml.XPath;

public class XMLHandler {


    public void LoadXML(string url) {
}

    public static void chargerPreferences() {
        Debug.Log("Preferences: chargement XML...");

        // F-key commands are initialized whether or not a preferences file exists.
        FKeyCommandes.initialisation();

        if (!Directory.Exists(VarG.xmlPath)) {
            Directory.CreateDirectory(VarG.xmlPath);
        }
        if (!Directory.Exists(VarG.screenshotPath)) {
            Directory.CreateDirectory(VarG.screenshotPath);
        }

        if (File.Exists(Path.Combine(VarG.xmlPath, "preferences.xml"))) {

            PreferencesManager pref = PreferencesManager.Load(Path.Combine(VarG.xmlPath, "preferences.xml"));
            
            // Only the first Content entry is read.
            SavedPreferences.chargerValuesFromXML(pref.Content[0].getIntList(), pref.Content[0].getStringList(), pref.Content[0].totalGamesPlayed);

        }
    }

    public static void sauvegarderPreferences() {
        string newLine = string.Empty;

        foreach (LevelPreference l in LevelPreference.liste) {
            // Each element is prepended, so the file lists totalGamesPlayed first, then F-key
            // entries and level values each in reverse list order: levels A, B and key K give
            // totalGamesPlayed, K, B, A.
            newLine = "<" + l.nom + ">" + l.currentValue.ToString() + "</" + l.nom + ">" + newLine;
        }
        foreach (FKeyCommandes k in FKeyCommandes.liste) {
            newLine = "<" + k.name + ">" + k.nom + "</" + k.name + ">" + newLine;
        }

        newLine = "<totalGamesPlayed>" + SavedPreferences.totalGamesPlayed + "</totalGamesPlayed>" + newLine;

        string StringContena = "<Contenu><Content><Config>" + newLine + "</Config></Content></Contenu>";
        PreferencesManager config = PreferencesManager.LoadFromText(StringContena);

        if (!Directory.Exists(VarG.xmlPath)) {
            Directory.CreateDirectory(VarG.xmlPath);
        }
        config.Save(Path.Combine(VarG.xmlPath, "preferences.xml"));
    }
}
