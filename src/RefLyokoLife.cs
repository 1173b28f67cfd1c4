/*
 * Reference stats and attack lists for each kind of Lyoko entity, each registered in refListe by
 * the constructor. initialisation fills the translated attack names and descriptions and, for
 * members, four combos paired with the other members; traduire fills the translated names. Each
 * entry also owns a 3D UHD object that is kept hidden under stage3D and moved onto a LyokoGuide
 * when shown.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefLyokoLife
{
    public static List<RefLyokoLife> refListe = new List<RefLyokoLife>();

    public string nom;

    public string nomTraduit;

    public float vitesse;

    public float defense;

    public float attaque;

    public int totalDevirt;

    public List<string> attaquesListe = new List<string>();

    public List<string> attaquesListeDESCR = new List<string>();

    public List<Combo> comboListe = new List<Combo>();

    public bool monsterCounter;

    public bool canFly;

    public GameObject UHD;
    public Animator UHDanimator;

    /// <summary>
    /// Every construction appends to refListe, even when the name is already there.
    /// </summary>
    public RefLyokoLife(string NOM = "", float VITESSE = 0f, float DEFENSE = 0f, float ATTAQUE = 0f, bool countInMonstersKill = false, bool FLYING = false)
    {
        nom = NOM;
        vitesse = VITESSE;
        defense = DEFENSE;
        attaque = ATTAQUE;
        monsterCounter = countInMonstersKill;
        canFly = FLYING;
        refListe.Add(this);
    }

    /// <summary>
    /// Parks the object under the 3D stage and hides it until add3D_UHD is called.
    /// </summary>
    public void set3D_UHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHDanimator = UHD.GetComponent<Animator>();
        UHD.SetActive(false);
    }

    /// <summary>
    /// Attaches the object to the guide 0.1 units above its origin with no rotation of its own.
    /// </summary>
    public void add3D_UHD(LyokoGuide lg)
    {
        UHD.transform.SetParent(lg.transform);
        UHD.transform.localPosition = new Vector3(0f, 0.1f, 0f);
        UHD.transform.localRotation = Quaternion.identity;
        UHD.SetActive(true);
    }

    public void remove3D_UHD()
    {
        UHD.transform.SetParent(GameScene.stage3D.transform);
        UHD.SetActive(false);
    }

    public static void traduire()
    {
        foreach (RefLyokoLife refLyokoLife in refListe)
        {
            refLyokoLife.nomTraduit = MSG.getName(refLyokoLife.nom);
        }
    }

    /// <summary>
    /// The attack lists are cleared before they are refilled, so repeated calls do not duplicate
    /// entries.
    /// </summary>
    public static void initialisation()
    {
        for (int i = 0; i < refListe.Count; i++)
        {
            refListe[i].attaquesListe.Clear();
            refListe[i].attaquesListeDESCR.Clear();
            // Overvehicles and the listed names get no normal, powerful and massive trio. Every
            // other entity gets three entries, where the powerful name is the normal name followed
            // by " X".
            if (!Overvehicule.isOvervehicule(refListe[i].nom) && refListe[i].nom != "clone_polymorphe" && refListe[i].nom != "clone_aelita" && refListe[i].nom != "kongre" && refListe[i].nom != "test" && refListe[i].nom != "rekin" && refListe[i].nom != "kalamar" && refListe[i].nom != "manta_hopper" && refListe[i].nom != "rampant_hopper" && refListe[i].nom != "gardien" && refListe[i].nom != "meduse")
            {
                refListe[i].attaquesListe.AddMany(MSG.getWord("att_normale_" + refListe[i].nom), MSG.getWord("att_normale_" + refListe[i].nom) + " X", MSG.getWord("att_massive_" + refListe[i].nom));
                refListe[i].attaquesListeDESCR.AddMany(MSG.getWord("att_normale_description"), MSG.getWord("att_puissante_description"), MSG.getWord("att_massive_description"));
            }
            // Members add a special attack, the ultimate combo with its action point cost from the
            // difficulty, and sacrifice; aelita, for example, ends up with six attacks.
            if (LyokoGuerrier.isLyokoGuerrier(refListe[i].nom))
            {
                refListe[i].attaquesListe.Add(MSG.getWord("att_speciale_" + refListe[i].nom));
                refListe[i].attaquesListeDESCR.Add(MSG.getWord("att_speciale_" + refListe[i].nom + "_description"));
                refListe[i].attaquesListe.Add(MSG.getWord("comboUltime"));
                refListe[i].attaquesListeDESCR.Add(MSG.getWord("comboUltimeDESCR") + " " + DifficultyManager.getDifficultyAtk().getAPcost_atkCombo() + " " + MSG.getWord("actionPoint"));
                refListe[i].attaquesListe.Add(MSG.getWord("sacrifice"));
                refListe[i].attaquesListeDESCR.Add(MSG.getWord("sacrificeDESCR"));
                refListe[i].comboListe.Clear();
                Combo combo = new Combo();
                Combo combo2 = new Combo();
                Combo combo3 = new Combo();
                Combo combo4 = new Combo();
                // Each member gets one combo per other member, naming a monster. The variables are
                // filled in a different order for yumi and william, so comboListe order differs,
                // but getComboByName searches by partner and order does not matter.
                if (refListe[i].nom == "aelita")
                {
                    combo.init(refListe[i].nom, "odd", "kankrelat");
                    combo2.init(refListe[i].nom, "ulrich", "manta");
                    combo3.init(refListe[i].nom, "yumi", "frolion");
                    combo4.init(refListe[i].nom, "william", "clone_polymorphe");
                }
                else if (refListe[i].nom == "odd")
                {
                    combo.init(refListe[i].nom, "aelita", "kankrelat");
                    combo2.init(refListe[i].nom, "ulrich", "krabe");
                    combo3.init(refListe[i].nom, "yumi", "block");
                    combo4.init(refListe[i].nom, "william", "rampant");
                }
                if (refListe[i].nom == "ulrich")
                {
                    combo.init(refListe[i].nom, "aelita", "manta");
                    combo2.init(refListe[i].nom, "odd", "krabe");
                    combo3.init(refListe[i].nom, "yumi", "lgXana");
                    combo4.init(refListe[i].nom, "william", "tarentule");
                }
                if (refListe[i].nom == "yumi")
                {
                    combo.init(refListe[i].nom, "aelita", "frolion");
                    combo3.init(refListe[i].nom, "odd", "block");
                    combo2.init(refListe[i].nom, "ulrich", "lgXana");
                    combo4.init(refListe[i].nom, "william", "megatank");
                }
                if (refListe[i].nom == "william")
                {
                    combo4.init(refListe[i].nom, "aelita", "clone_polymorphe");
                    combo.init(refListe[i].nom, "odd", "rampant");
                    combo2.init(refListe[i].nom, "ulrich", "tarentule");
                    combo3.init(refListe[i].nom, "yumi", "megatank");
                }
                refListe[i].comboListe.AddMany(combo, combo2, combo3, combo4);
            }
        }
    }

    /// <summary>
    /// Returns the first combo whose partner nom2 matches, or null.
    /// </summary>
    public Combo getComboByName(string NAME2)
    {
        Combo combo = null;
        foreach (Combo item in comboListe)
        {
            if (item.nom2 == NAME2)
            {
                combo = item;
                break;
            }
        }
        return combo;
    }

    /// <summary>
    /// When no entry matches, logs an error and returns null.
    /// </summary>
    public static RefLyokoLife get(string NOM)
    {
        RefLyokoLife refLyokoLife = null;
        foreach (RefLyokoLife refLyokoLife2 in refListe)
        {
            if (refLyokoLife2.nom == NOM)
            {
                refLyokoLife = refLyokoLife2;
                break;
            }
        }
        if (refLyokoLife == null)
        {
            Debug.LogError("ERREUR - référence" + NOM + "non trouvée");
        }
        return refLyokoLife;
    }
}
