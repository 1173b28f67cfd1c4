/*
 * Registry of twelve function-key command slots. initialisation creates F1 to F12 once, and each
 * constructor appends itself to liste, so position i holds key F(i+1). chargerCommandes copies
 * stored command names into the slots by position. SetValue changes one slot by key number and
 * saves the preferences.
 */
using UnityEngine;
using System.Collections.Generic;

public class FKeyCommandes {
	public static FKeyCommandes F1command;
	public static FKeyCommandes F2command;
	public static FKeyCommandes F3command;
	public static FKeyCommandes F4command;
	public static FKeyCommandes F5command;
	public static FKeyCommandes F6command;
	public static FKeyCommandes F7command;
	public static FKeyCommandes F8command;
	public static FKeyCommandes F9command;
	public static FKeyCommandes F10command;
	public static FKeyCommandes F11command;
	public static FKeyCommandes F12command;

	public string nom = "";
	public string name = "";

	public FKeyCommandes(string newName){
		name = newName;
		liste.Add (this);
	}

	public static List<FKeyCommandes> liste = new List<FKeyCommandes>();


	/// <summary>
	/// Guards against a second call, which would append twelve more slots to liste.
	/// </summary>
	private static bool init = false;
    public static void initialisation()
    {
		if (!init) {
			init = true;
			F1command = new FKeyCommandes ("F1command");
			F2command = new FKeyCommandes ("F2command");
			F3command = new FKeyCommandes ("F3command");
			F4command = new FKeyCommandes ("F4command");
			F5command = new FKeyCommandes ("F5command");
			F6command = new FKeyCommandes ("F6command");
			F7command = new FKeyCommandes ("F7command");
			F8command = new FKeyCommandes ("F8command");
			F9command = new FKeyCommandes ("F9command");
			F10command = new FKeyCommandes ("F10command");
			F11command = new FKeyCommandes ("F11command");
			F12command = new FKeyCommandes ("F12command");
		}
	}


	public static void chargerCommandes(List<string> shortcutFliste){

			// Slots beyond the end of the given list keep their current name, so a list of eight
			// fills only F1 to F8.
			for (int i =0; i < liste.Count;i++) {
			if (shortcutFliste.Count > i) {
				liste [i].nom = shortcutFliste [i];
			}
		}

		}


	/// <summary>
	/// cutValeurX0 is one-based: 3 writes F3's slot at liste[2], and 0 or anything above the list
	/// size throws.
	/// </summary>
	public static void SetValue(int cutValeurX0,string cutValeurS){
		liste [cutValeurX0 - 1].nom = cutValeurS;
		XMLHandler.sauvegarderPreferences();
	}

}
