/*
 * Keeps a pool of resolve windows. executionMultiple opens the first closed one and styles it by a
 * colour string (blue, green or yellow), which picks its icon, background sprite and title. A
 * timer starts once the window finishes opening and is reset after it closes, and the colour
 * returns to green as closing starts.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;

public class ActionsResolve : ActionsF {
    public ActionsResolve(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    /// <summary>
    /// When false, executionMultiple opens nothing.
    /// </summary>
    public static bool activation = true;
    public FResolvePrefab graph;
    public string colorT = "green";
    public static List<ActionsResolve> liste = new List<ActionsResolve>();

    public static void razAll()
    {
        liste.Clear();
    }
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject as FResolvePrefab;
        graph.ac = this;
        liste.Add(this);
    }

    public override void onOpenCall()
    {
        graph.iconExchange.SetActive(false);
        graph.iconEarthCode.SetActive(false);
        graph.iconNormal.SetActive(false);
    }

    /// <summary>
    /// Because closing resets the colour to green, a yellow entry means a window that was given
    /// yellow and has not yet started closing.
    /// </summary>
    public static bool isThereYellowOpened()
    {

        for (int i = 0; i < liste.Count; i++)
        {
            if (liste[i].colorT == "yellow")
                return true;
        }
        return false;
    }

    public string getWindowName()
    {
        switch (colorT)
        {
            case "blue":
                return MSG.getWName("resolveEarthCode");
            case "yellow":
                return MSG.getWName("resolveMix");
            default:
                return MSG.getWName("resolve");
        }
    }

    public override void onOpenFinished()
    {
        graph.startTimer();
    }



    public override void onCloseStarted()
    {
        colorT = "green";
    }

    public override void onCloseFinished()
    {
        graph.razTimer();
    }

    /// <summary>
    /// Only one window opens per call. An unknown colour activates no icon and keeps the current
    /// background, and getWindowName falls back to the plain resolve name.
    /// </summary>
    public static void executionMultiple(string color)
    {
        if (activation)
        {
            for (int i = 0; i < liste.Count; i++)
            {
                if (liste[i].etat == etatFen.close)
                {
                    liste[i].ouvrir();
                    liste[i].colorT = color;
                    switch (liste[i].colorT)
                    {
                        case "blue":
                            liste[i].graph.iconEarthCode.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_earthCode;
                            break;
                        case "green":
                            liste[i].graph.iconNormal.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_normal;
                            break;
                        case "yellow":
                            liste[i].graph.iconExchange.SetActive(true);
                            liste[i].graph.bg.sprite = liste[i].graph.resolveBgColor_exchange;
                            break;
                    }
                    // Refreshes the title after colorT is set, so getWindowName sees the new
                    // colour.
                    liste[i].UpdateName();
                    break;
                }
            }
        }
    }



}
