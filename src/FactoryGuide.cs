/*
 * A Unity component that moves a character (lg) around the factory world. It sends the character
 * to elevator objectives and teleports it on arrival. createNew instantiates a prefab, starts it
 * at the scanners objective and picks its mesh. Start adds each instance to a static list that
 * razAll empties. Each frame, Update redirects the objective when no alternative is set, then
 * checks whether the guide is within 40 units of a target and records it or teleports. The scanner
 * and monteCharge methods set transition on entry and reset it to nothing in their End step.
 */
using System.Collections.Generic;
using UnityEngine;

public class FactoryGuide : MonoBehaviour
{
    private void Start()
    {
        // The list is static and shared by all guides; entries are removed only by razAll.
        liste.Add(this);
    }

    public int distancePercentageFromObjective = 100;

    public AIPath AI;
    public Pathfinding.RVO.RVOController rvoController;
    public GameObject meshObject;

    public static List<FactoryGuide> liste = new List<FactoryGuide>();
    public static void razAll()
    {
        liste.Clear();
    }

    public string nom = "recyclable";
    public bool waitAscenceur;

    public RoSousGroupes sousGroupe;
    public LyokoGuerrier lg;
    public TransitionFG transition;

    public static FactoryGuide createNew(string NOM, LyokoGuerrier lguerrier)
    {
        GameObject g_ = Instantiate(Resources.Load("Autres/FactoryGuidePrefab")) as GameObject;
        FactoryGuide bestChild = g_.GetComponent<FactoryGuide>();
        bestChild.lg = lguerrier;
        bestChild.nom = NOM;
        bestChild.name = "FactoryGuide " + bestChild.nom;
        bestChild.gameObject.SetActive(false);
        bestChild.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        // Every new guide starts at obj_scanners with sousGroupe scanners, so lg's last reached
        // objective and the guide's position agree from the first frame.
        bestChild.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
        bestChild.gameObject.transform.position = bestChild.lg.objectifLastReached.transform.position;
        bestChild.sousGroupe = RoSousGroupes.scanners;

        bestChild.gameObject.SetActive(true);

        // Uses the costume of the character with this name when one exists, otherwise a mesh named
        // after nom itself.
        if (LyokoGuerrier.getByName(bestChild.nom) != null)
        {
            bestChild.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(LyokoGuerrier.getByName(bestChild.nom).getCostumeName());
        }
        else
        {
            bestChild.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.getMesh(bestChild.nom);
        }
        return bestChild;
    }
    static Dictionary<string, int> hj;

    void Update()
    {
        if (GameScene.initEnd && !VarG.modePause && lg != null && lg.objectif != null && lg.world == WorldType.factory)
        {

            // Without an alternative, a factory objective in another sub-group or any objective
            // outside the factory sends lg to the elevator of the guide's current sub-group, built
            // as "obj_" plus the lowercased name, e.g. scanners gives "obj_scanners". In the
            // cathedrale it sends lg to obj_cathedrale_arrivee instead.
            if (lg.objectifAlternatif == null)
            {
                if (lg.objectif.inUsine)
                {

                    if (sousGroupe != lg.objectif.sousGroupe)
                    {
                        lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenceurRO(), true);
                    }

                }
                else if (sousGroupe != RoSousGroupes.cathedrale)
                {
                    lg.setObjectif(RealObjectif.getByName("obj_" + sousGroupe.ToString().ToLower()).getAscenceurRO(), true);
                }
                else {
                    lg.setObjectif(RealObjectif.getByName("obj_cathedrale_arrivee"), true);
                }

                
            }
            if (lg.objectif != null)
            {

                // The distance is truncated to int, so 39.9 counts as reached and 40.0 does not.
                if ((int)Vector3.Distance(lg.objectif.transform.position, transform.position) < 40)
                {
                    lg.objectifLastReached = lg.objectif;
                    lg.objectifAlternatif = null;

                }
                else if (lg.objectifAlternatif != null && (int)Vector3.Distance(lg.objectifAlternatif.transform.position, transform.position) < 40)
                {
                    lg.objectifLastReached = lg.objectifAlternatif;
                    // Reaching an elevator jumps to the objective's own elevator when it lies in
                    // another factory sub-group; otherwise it goes to the cathedrale's elevator.
                    if (lg.objectifAlternatif.isAscenceur)
                    {
                        if (lg.objectif.inUsine && lg.objectif.sousGroupe != sousGroupe) { teleportOA(lg.objectif.getAscenceur()); }
                        else { teleportOA(RealObjectif.getByName("obj_cathedrale").getAscenceur()); }
                        
                    }
                    else
                    {
                        switch (lg.objectifAlternatif.nom) {
                            case "obj_cathedrale_arrivee":
                                teleportOA("obj_bridge");
                                break;
                        }
                    }
                    lg.objectifAlternatif = null;

                }
                else if (AI.target == null || (AI.target != lg.objectif && AI.target != lg.objectifAlternatif))
                {
                    lg.setObjectif(lg.objectif, false);
                }
            }
        }


    }

    public void teleportOA(string a)
    {
        // obj_bridge only takes lg out of the factory; position, last reached objective and
        // sousGroupe stay unchanged.
        if (a == "obj_bridge")
        {
            lg.setOutFactory();
        }
        else {
            // These two destinations put lg back in the factory before the move.
            if (a == "obj_cathedrale_arrivee" || a == "obj_factory")
            {
                lg.setInFactory();
            }
            rvoController.Teleport(RealObjectif.getByName(a).transform.position);
            lg.objectifLastReached = RealObjectif.getByName(a);
            lg.objectifAlternatif = null;
            // Adopting the destination's sub-group makes the next Update compare objectives
            // against where the guide now is.
            sousGroupe = RealObjectif.getByName(a).sousGroupe;
            Debug.Log("endTeleport to " + a);
        }

    }

    public enum TransitionFG
    {
        nothing, scanner, monteCharge,
    }

    //scanner

    public void entrer_scanner()
    {
        // Entering a scanner hangs up the phone only when the call is with this guide's character.
        if (ActionsF.telephone.appelLG == lg)
        {
            ActionsF.telephone.raccrocher();
        }
        transition = TransitionFG.scanner;
    }

    /// <summary>
    /// Each Suite step passes straight to its End step, which resets transition to nothing.
    /// </summary>
    public void entrer_scannerSuite()
    {
        entrer_scannerEnd();
    }

    public void entrer_scannerEnd()
    {
        transition = TransitionFG.nothing;
    }

    public void sortir_scanner()
    {
        transition = TransitionFG.scanner;
    }

    public void sortir_scannerSuite()
    {
        sortir_scannerEnd();
    }

    public void sortir_scannerEnd()
    {
        transition = TransitionFG.nothing; ;
    }

    public void entrer_monteCharge()
    {
        transition = TransitionFG.monteCharge;
    }

    public void entrer_monteChargeSuite()
    {
        entrer_monteChargeEnd();
    }

    public void entrer_monteChargeEnd()
    {
        transition = TransitionFG.nothing;
    }

    public void sortir_monteCharge()
    {
        transition = TransitionFG.monteCharge;
    }

    public void sortir_monteChargeSuite()
    {
        sortir_monteChargeEnd();
    }

    public void sortir_monteChargeEnd()
    {
        transition = TransitionFG.nothing;
    }

}
