/*
 * Runs a pool of battle windows, each with a fixed index that picks its render textures.
 * battleCollide is the entry point when two guides meet. It either adds the newcomer, and the
 * vehicle it drives, to the battle the other is already in, or hands both to createNewBattle,
 * which reuses the first closed recyclable window. While a window opens, onOpenCall binds its
 * cameras to the textures, onOpenStarted turns the cameras on and opens com cards, and
 * onOpenFinished marks the battle as started. onCloseFinished turns the cameras off and unbinds
 * them, and endCurrentBattle returns the window to the pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsCombat : ActionsF
{
    public ActionsCombat(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }



    public FCombatPrefab graph;
    public int numero; //0-1-2-3-4-5-6-7
    /// <summary>
    /// Set true when the window finishes opening. While it is false, the three opening steps ramp
    /// the general text animation speed from 0.1 to 0.5 to 1, and endCurrentBattle does nothing.
    /// </summary>
    public bool battleInitiated;
    /// <summary>
    /// Only a window that has this true and is closed can host a new battle; createNewBattle clears
    /// it and endCurrentBattle sets it again.
    /// </summary>
    public bool recyclable = true;
    public static List<ActionsCombat> liste = new List<ActionsCombat>();

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FCombatPrefab>();
        // The index is the list count before this window is added, so the first window gets 0 and
        // the second gets 1. It indexes GameScene's texture arrays, so there can be no more
        // windows than those arrays have entries.
        numero = liste.Count;
        liste.Add(this);


        graph.initialisation(this, numero);

        // The debug buttons follow VarG.debugVisible here and again on every updateTimers call, so
        // changing the flag later shows or hides them.
        if (!VarG.debugVisible)
        {
            graph.buttonFinish.gameObject.SetActive(false);
            graph.buttonPause.gameObject.SetActive(false);
        }
        else
        {
            graph.buttonFinish.gameObject.SetActive(true);
            graph.buttonPause.gameObject.SetActive(true);
        }
    }


    public override void onOpenCall()
    {
        Debug.Log("openCall "+numero);

        //ici on va enfin attacher chaque camera à chaque RTcartes en fonction de n° de la fenetre BATTLE.
        graph.combatScene.camCards.targetTexture = GameScene.targetTextureBattleCARDSCam[numero];
        graph.combatScene.camPivotObj.camN.targetTexture = GameScene.targetTextureBattleCam[numero];

        // The raw images show the same textures the two cameras draw into, one pair per window
        // index.
        graph.rawImage.texture = GameScene.targetTextureBattleCam[numero];
        graph.rawImageCartes.texture = GameScene.targetTextureBattleCARDSCam[numero];



        if (!battleInitiated)
            graph.combatScene.generalTxt.anim.speed = 0.1f;
    }

    public override void onOpenStarted()
    {
        graph.combatScene.camCards.gameObject.SetActive(true);
        graph.combatScene.camPivotObj.gameObject.SetActive(true);

        if (!battleInitiated)
            graph.combatScene.generalTxt.anim.speed = 0.5f;

        graph.battleZone.showSign = false;

        // Collects the guides whose visual type is drop: from AllBattleGuides only the existing
        // ones, taken through their linked guide, plus the added Jeremie and Xana lists.
        List<LyokoGuide> tempList = new List<LyokoGuide>();
        for (int i = 0; i < graph.combatScene.AllBattleGuides.Count; i++)
        {
            if (graph.combatScene.AllBattleGuides[i].doExists() && graph.combatScene.AllBattleGuides[i].lgType == VisualType.drop)
                tempList.Add(graph.combatScene.AllBattleGuides[i].linkedGuide);
        }

        for (int i = 0; i < graph.combatScene.JeremieGuides_rajout.Count; i++)
        {
            if (graph.combatScene.JeremieGuides_rajout[i].lgType == VisualType.drop)
                tempList.Add(graph.combatScene.JeremieGuides_rajout[i]);
        }
        for (int i = 0; i < graph.combatScene.XanaGuides_rajout.Count; i++)
        {
            if (graph.combatScene.XanaGuides_rajout[i].lgType == VisualType.drop)
                tempList.Add(graph.combatScene.XanaGuides_rajout[i]);
        }

        for (int i = 0; i < tempList.Count; i++)
        {
            // A com card opens only for a fighter that is neither under Xana control nor already
            // holding one.
            if (!LyokoGuerrier.getByName(tempList[i].nom).controleXana && !tempList[i].hasComCarte())
            {
                ActionsComCarte.openFor(tempList[i].nom, false);
            }
        }


    }

    public override void onOpenFinished()
    {
        graph.battleZone.showSign = true;

        if (!battleInitiated)
            graph.combatScene.generalTxt.anim.speed = 1;

        battleInitiated = true;
    }

    public override void updateTimers()
    {
        if (VarG.debugVisible)
        {
            if (!graph.buttonFinish.gameObject.activeSelf)
                graph.buttonFinish.gameObject.SetActive(true);
            if (!graph.buttonPause.gameObject.activeSelf)
                graph.buttonPause.gameObject.SetActive(true);
        }
        else
        {
            if (graph.buttonFinish.gameObject.activeSelf)
                graph.buttonFinish.gameObject.SetActive(false);
            if (graph.buttonPause.gameObject.activeSelf)
                graph.buttonPause.gameObject.SetActive(false);
        }
    }

    public override void onCloseFinished()
    {
        graph.combatScene.camCards.gameObject.SetActive(false);
        graph.combatScene.camPivotObj.gameObject.SetActive(false);


        graph.combatScene.camCards.targetTexture = null;
        graph.combatScene.camPivotObj.camN.targetTexture = null;
    }


    public static void battleCollide(LyokoGuide executant, LyokoGuide opposant)
    {

        Debug.Log("BATTLECOLLIDE / executant:" + executant.nom + " opposant:" + opposant.nom);

        // If only one side is already fighting, the other joins that battle, and a guide that is
        // driving brings its current vehicle in too.
        if (executant.en_combatEnCours && !opposant.en_combatEnCours) //executant pris à la vole par nvCombat d'opposant
        {
            Debug.Log("executant.en_combatEnCours && !opposant.en_combatEnCours");
            executant.getCurrentBattle().addBattleGuide(opposant, true);
            if (opposant.isConducteur())
                executant.getCurrentBattle().addBattleGuide(opposant._currentVehicule, true);
        }
        else if (opposant.en_combatEnCours && !executant.en_combatEnCours)
        {
            Debug.Log("opposant.en_combatEnCours && !executant.en_combatEnCours");
            opposant.getCurrentBattle().addBattleGuide(executant, true);
            if (executant.isConducteur())
                opposant.getCurrentBattle().addBattleGuide(executant._currentVehicule, true);
        }
        else if (opposant.en_combatEnCours && executant.en_combatEnCours)
        {
            //sécurité car on ne sais pas comment fusionner les 2 combats Pour l'instant, si les 2 sont en combat et qu le détecte on ne fait rien
        }
        else
        {
            Debug.Log("nouveauCombat");
            createNewBattle(executant, opposant);
        }


    }
    /// <summary>
    /// Takes the first window that is both recyclable and closed. If none is free, no battle starts
    /// and nothing reports it.
    /// </summary>
    public static void createNewBattle(LyokoGuide executant, LyokoGuide opposant)
    {

        for (int i = 0; i < liste.Count; i++)
        {
            if (liste[i].recyclable && liste[i].etat == etatFen.close)
            {
                // The window is marked non-recyclable before it opens, so it cannot be picked
                // twice.
                // The fighters join before it opens: its opening drops their com cards.
                liste[i].recyclable = false;
                liste[i].graph.combatScene.initNewBattle(executant, opposant);
                liste[i].execution(true);
                break;
            }
        }

    }


    public void endCurrentBattle()
    {
        // Only a window whose battle finished opening goes back to the pool and closes; calling
        // this earlier leaves the window busy.
        if (battleInitiated)
        {
            recyclable = true;
            fermer();
        }
    }
}
