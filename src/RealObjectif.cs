/*
 * A named scene objective, added to a static list on Start and named after its object's lowercased
 * name. Outside the factory it gets a translated label chosen from a substring of that name.
 * getByName finds an objective by name regardless of case, and factory objectives resolve to the
 * lift of their sub group.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class RealObjectif : MonoBehaviour
{
    public string nom = "on_start";

    public string nomTraduit = "on_startTraduit";

    public bool inUsine;

    public bool isAscenceur;

    public RoSousGroupes sousGroupe;

    public RealObjectif subObjGroup;

    public static List<RealObjectif> liste = new List<RealObjectif>();

    private void Start()
    {
        liste.Add(this);
        nom = gameObject.name.ToLower();
        if (!inUsine)
        {
            // The first match wins, so a name containing both "city" and "kadic" gets the city
            // label.
            if (nom.Contains("city"))
            {
                nomTraduit = MSG.getName("obj_city");
            }
            else if (nom.Contains("kadic"))
            {
                nomTraduit = MSG.getName("obj_kadic");
            }
            else if (nom.Contains("forest"))
            {
                nomTraduit = MSG.getName("obj_forest");
            }
            else if (nom.Contains("factory"))
            {
                nomTraduit = MSG.getName("obj_factory");
            }
            else
            {
                nomTraduit = MSG.getName(nom);
            }
        }
    }

    public static void razAll()
    {
        liste.Clear();
    }

    /// <summary>
    /// A lift returns its own name, and a factory objective returns "obj_ascenceur_" plus its
    /// lowercased sub group; anything else logs a warning and returns an empty string.
    /// </summary>
    public string getAscenceur()
    {
        if (isAscenceur)
        {
            return nom;
        }
        if (inUsine)
        {
            return "obj_ascenceur_" + sousGroupe.ToString().ToLower();
        }
        Debug.LogWarning("cette fonction n'aurait pas du être appellée");
        return string.Empty;
    }

    public RealObjectif getAscenceurRO()
    {
        if (inUsine)
        {
            return getByName("obj_ascenceur_" + sousGroupe.ToString().ToLower());
        }
        Debug.LogWarning("cette fonction n'aurait pas du être appellée");
        return null;
    }

    /// <summary>
    /// Compares both sides in lower case and returns the first match, or null when none matches.
    /// </summary>
    public static RealObjectif getByName(string a)
    {
        RealObjectif realObjectif = null;
        foreach (RealObjectif item in liste)
        {
            if ((item.nom.ToLower() == a.ToLower()))
            {
                realObjectif = item;
                break;
            }
        }
        return realObjectif;
    }

    private void Update()
    {
    }
}
