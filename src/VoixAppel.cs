/*
 * Defines the fixed set of callable voices, each created as a static field that registers itself
 * in liste. Constructors keep counter-voice names as strings, and completeInitialisation later
 * turns them into references in contreVoix, adding mutual links by grade. isAcontreVoix then
 * answers whether one voice counts as a counter-voice of another.
 */
using System.Collections.Generic;
using UnityEngine;

public class VoixAppel {
	public string nom = string.Empty;
    public string nomTraduit = string.Empty;
    public string nomSecondaire = string.Empty;
	public uint grade;
	public bool uniqueCostume;
	public string contreVoixWaitToAdd = string.Empty;
	public string raisonBlocage = string.Empty;
    public string contreVoixWaitToAdd2 = string.Empty;
    public List<VoixAppel> contreVoix = new List<VoixAppel>();
    public uint id;

/// <summary>
/// Looks up the translated name and the block reason text through MSG at construction; a reason of
/// partVacances reads the key phoneBlock_partVacances. Because the static voices below call this,
/// those lookups run when VoixAppel is first initialized.
/// </summary>
public VoixAppel(uint GRADE = 0, bool UC = false, string NOM = "", string contreVoixNew = "", string contreVoixNew2 = "", string raisonBlocageNew = "", string NOM_secondaire = "") {

        nom = NOM;
        nomTraduit = MSG.getName(nom);
        nomSecondaire = NOM_secondaire;
        uniqueCostume = UC;
        grade = GRADE;
        contreVoixWaitToAdd = contreVoixNew;
        contreVoixWaitToAdd2 = contreVoixNew2;
        raisonBlocage = MSG.getWord("phoneBlock_"+raisonBlocageNew);
        liste.Add(this);
	}

    /// <summary>
    /// liste must stay above the static voices: static initializers run in textual order, and each
    /// constructor adds itself to it.
    /// </summary>
    public static List<VoixAppel> liste = new List<VoixAppel>();
    public static VoixAppel stern = new VoixAppel(0, true, "stern", "delmas", string.Empty, "partVacances", "schtern");
    public static VoixAppel dellarobbia = new VoixAppel(0, true, "dellarobbia", "delmas", string.Empty, "partVacances", "dellarrobbia");
    public static VoixAppel dunbar = new VoixAppel(0, true, "dunbar", "delmas", string.Empty, "partVacances", "dinbar");
    public static VoixAppel ishiyama = new VoixAppel(0, false, "ishiyama", "delmas", string.Empty, "corveesmaison", "ishiama");
    public static VoixAppel johnny = new VoixAppel(1, true, "johnny", "hiroki", string.Empty, "potdecolle", "johny");
    public static VoixAppel hiroki = new VoixAppel(1, false, "hiroki", "johnny", "milly", "chantage", "iroki");
    public static VoixAppel milly = new VoixAppel(1, false, "milly", "tamiya", string.Empty, "potdecolle", "mily");
    public static VoixAppel tamiya = new VoixAppel(1, false, "tamiya", "milly", string.Empty, "potdecolle", "tamia");
    public static VoixAppel nicolas = new VoixAppel(1, false, "nicolas", "sissi", "herve", "potdecolle", "nico");
    public static VoixAppel herve = new VoixAppel(1, false, "herve", "sissi", "nicolas", "potdecolle", "herb");
    public static VoixAppel jimmorales = new VoixAppel(2, false, "jimmorales", "hertz", string.Empty, "heuredecolle", "jim");
    public static VoixAppel hertz = new VoixAppel(2, false, "hertz", "jimmorales", string.Empty, "sortiescolaire", "suzanne");
    public static VoixAppel sissi = new VoixAppel(1, false, "sissi", "delmas", string.Empty, "potdecolle", "sisi");
    public static VoixAppel delmas = new VoixAppel(3, false, "delmas", "sissi", string.Empty, "convocation", "jeanpierredelmas");


    /// <summary>
    /// Matches the plain, translated or secondary name and returns the first hit in liste order, or
    /// null if none matches.
    /// </summary>
    static VoixAppel getByName(string n) {
        VoixAppel va = null;

        foreach (VoixAppel v in liste) {
            if (v.nom == n || v.nomTraduit == n || v.nomSecondaire == n) {
                va = v;
                break;
            }
        }

        return va;
    }

    public static void completeInitialisation () {
        foreach (VoixAppel v in liste) {
            // Rebuilding from scratch lets this be called again without piling up entries from the
            // string names.
            v.contreVoix.Clear();
            if (v.contreVoixWaitToAdd != string.Empty) {
                v.contreVoix.Add(getByName(v.contreVoixWaitToAdd));
            }
            if (v.contreVoixWaitToAdd2 != string.Empty) {
                v.contreVoix.Add(getByName(v.contreVoixWaitToAdd2));
            }
            // A grade-3 voice (only delmas here) is linked both ways with every grade-2 and
            // grade-0 voice. These links land on voices already cleared earlier in this pass,
            // which holds because delmas comes last in liste; a voice cleared after this point
            // would lose them. stern thus holds delmas twice, from its string and from here.
            if (v.grade == 3) {
                foreach (VoixAppel v2 in liste) {
                    if (v2.grade == 2) {
                        v2.contreVoix.Add(v);
                        v.contreVoix.Add(v2);
                    }
                }
                foreach (VoixAppel v2 in liste) {
                    if (v2.grade == 0) {
                        v2.contreVoix.Add(v);
                        v.contreVoix.Add(v2);
                    }
                }
            }
            // hiroki additionally gets ishiyama, one way only.
            if (v == hiroki) {
                v.contreVoix.Add(ishiyama);
            }
        }
    }

    public bool isAcontreVoix(VoixAppel v) {

        bool b = false;

        // A linear scan; duplicate entries do not change the result.
        foreach (VoixAppel v2 in contreVoix) {
            if (v2 == v) {
                b = true;
                break;
            }
        }
        if (!b) {
            Debug.Log(nom + " n'a pas pour contrevoix " + v.nom);
        }

        return b;
    }
}
