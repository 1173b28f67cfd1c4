/*
 * Drives the materialization window of one vehicle: overbike, overboard or overwing, chosen by the
 * order in which windows are initialised. execution checks in turn that the window is closed, the
 * vehicle is free, the interface timer is idle, energy suffices, no driver is set and the warrior
 * can ride. Only then does it open the window. The open steps prime and play the animations, and
 * endAnimMater then charges energy and spawns the vehicle's 3D guide. dematerialiser starts the
 * reverse by devirtualising that guide, and dematerSuite unloads the drivers, model and energy and
 * clears the link's flags.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class ActionsOvervehicule : ActionsF {
    public ActionsOvervehicule(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }



    public FOvervehiculePrefab graph;
    public int numero;

    public string nom = string.Empty;
    /// <summary>
    /// Names of the warriors riding this vehicle; the first entry counts as the driver.
    /// </summary>
    public List<string> utilisateurListe = new List<string>();
    /// <summary>
    /// Warrior who asked for the vehicle, set by execution even when a later check refuses the
    /// request.
    /// </summary>
    public LyokoGuerrier LGRef;
    /// <summary>
    /// Hit points: 5 once materialization ends, back to 0 on dematerialization.
    /// </summary>
    public uint pv;
    public EnergieNeeder energieProfile;
    public Overvehicule link;
    /// <summary>
    /// Set by dematerialiser, then read and cleared by dematerSuite to pick its branch.
    /// </summary>
    bool dematerRvlp; //rv = reduction virt
    public static List<ActionsOvervehicule> liste = new List<ActionsOvervehicule>();
    static List<string> namesAtInit = new List<string>();
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.init(this);
        graph.overvFill.SetActive(false);

        // The name list is rebuilt on each call and indexed by creation order: the first window
        // gets overbike, the second overboard and the third overwing.
        namesAtInit.Clear();
        namesAtInit.AddMany("overbike", "overboard", "overwing");


        numero = liste.Count;

        nom = namesAtInit[numero];
        liste.Add(this);
        // Ties the window to the vehicle object of the same name, whose flags the other methods
        // read and write.
        link = Overvehicule.getByName(nom);

        energieProfile = new EnergieNeeder(nom, 0, string.Empty);
    }



    public static void razAll()
    {
        liste.Clear();
    }
    public static ActionsOvervehicule getByName(string nomOVERV)
    {
        ActionsOvervehicule temp = null;
        // Linear search that returns the first window with that name, or null when none matches.
        for (int i = 0; i < liste.Count; i++)
        {
            if (liste[i].nom == nomOVERV)
            {
                temp = liste[i];
                break;

            }
        }

        return temp;
    }

    public override void onOpenStarted()
    {

        // An already materialized vehicle shows its finished animation at normalized time 1.
        // Otherwise the appear clip sits at its first frame with speed 0, frozen until
        // onOpenFinished sets the speed back to 1.
        if (link.materialisation)
        {
            link.materialisation_en_cours = false;
            graph.overvAnm.Play("mater" + nom + "Complete", -1, 1);
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 1);
        }
        else
        {
            graph.overvAnm.Play("mater" + nom + "Appear", -1, 0);
            graph.overvAnm.speed = 0;
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 0);
        }
        graph.overvMask.Play("overv_mask" + nom);


    }

    public override void onCloseFinished()
    {
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
    }

    public static void faireSon()
    {

    }

    public override void onOpenFinished()
    {
        // On Carthage outside a vehicle zone, materialization is refused: canMaterialize goes
        // false and an anomaly window opens instead of the animation.
        link.canMaterialize = true;

        if (LGRef.getGuide().getTerritoire() == VarG.carthage && !LGRef.getGuide().isInZoneForVehicle())
        {
            link.canMaterialize = false;
            ActionsAnomalie.executionMultiple("overvehicle");
            MSG.aff2(MSG.getWord("Mmater") + " " + nom);
        }
        else
        {
            link.canMaterialize = true;

            switch (nom)
            {
                case "overbike":
                    graph.overFillIMG.sprite = graph.overbikeFill;
                    graph.overNameIMG.sprite = graph.overbikeName;
                    break;
                case "overboard":
                    graph.overFillIMG.sprite = graph.overboardFill;
                    graph.overNameIMG.sprite = graph.overboardName;
                    break;
                case "overwing":
                    graph.overFillIMG.sprite = graph.overwingFill;
                    graph.overNameIMG.sprite = graph.overwingName;
                    break;
            }

            graph.overvMask.Play("overv_mask" + nom);
            graph.overvMainAnm.Play("overvCompleteAnm", -1, 0);
            graph.overvAnm.speed = 1;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);

            MSG.aff2(MSG.getWord("Mmater") + " " + nom);
        }
        // Set in both branches, including the refused one.
        link.materialisation_en_cours = true;
    }


    public static void autoCreate()
    {
        // When Aelita is alone on her territory, she gets the first free vehicle in the order
        // overwing, overbike, overboard. Otherwise each of three warriors is sent one vehicle,
        // with no error messages for refused checks.
        if (VarG.aelita.isVirt() && VarG.aelita.isOnly_JeremieWarrior_OnTerritoire())
        {
            if (!VarG.overwing.isUsed()) ActionsF.overwing.execution("aelita", false);
            else if (!VarG.overbike.isUsed()) ActionsF.overbike.execution("aelita", false);
            else if (!VarG.overboard.isUsed()) ActionsF.overboard.execution("aelita", false);
            else MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("vehiculesTousPris"));
        }
        else
        {
            ActionsF.overboard.execution("odd", false);
            ActionsF.overbike.execution("ulrich", false);
            ActionsF.overwing.execution("yumi", false);
        }


    }

    void endAnimDemater()
    {
        fermer();
        link.dematerialisation_en_cours = false;
        link.materialisation_en_cours = false;
        link.materialisation = false;
    }

    //guerrier lié à l'overvéhicule
    public bool conducteurExistant()
    {
        // A window with any listed rider counts as having a driver, and execution then stops
        // silently.
        if (utilisateurListe.Count == 0)
        {
            return false;
        }
        else
        {

            return true;
        }
    }
    public void addLG(string a)
    {
        utilisateurListe.Add(a);

    }
    public void removeLG(string a)
    {
        utilisateurListe.Remove(a);
    }
    public void leaveAllConducteur()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            // 999 marks a name with no matching guide, which is skipped; every entry is still
            // removed by the Clear below.
            int id = LyokoGuide.identifierGuide(utilisateurListe[i]);
            if (id != 999)
                LyokoGuide.getByID(id).descendre_vehicule();
        }
        utilisateurListe.Clear();
    }

    public string getConducteur()
    {

        // Index 0 of an empty list throws, so call this only when conducteurExistant is true.
        return utilisateurListe[0];
    }

    public void dematerialiser(bool rvlp)
    {
        Debug.Log("..délink.materialisation " + nom);
        dematerRvlp = rvlp;

        Debug.Log("notes " + link.isMater() + " " + link.dematerialisation_en_cours);
        // Acts only on a materialized vehicle that is not already dematerializing, so repeated
        // calls during the teardown do nothing. It devirtualizes the vehicle's guide, and
        // dematerSuite holds the cleanup that follows.
        if (link.isMater() && !link.dematerialisation_en_cours)
        {
            link.getGuide().devirtualiser();
        }


    }

    public void dematerSuite()
    {
        leaveAllConducteur();
        link.dematerialisation_en_cours = true;
        Overvehicule.getByName(nom).remove3D_UHD();
        energieProfile.rendreEnergie(true, true);
        if (dematerRvlp)
        {
            // In this branch the window stays open. onOpenStarted reruns before the flags are
            // cleared, which resets the animators, and no message or sound plays.
            onOpenStarted();
            link.materialisation = false;
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;
        }
        else
        {

            MSG.aff2(MSG.getWord("Mdemater") + " " + nom);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervDemater);
            link.materialisation = false;
            link.materialisation_en_cours = false;
            link.dematerialisation_en_cours = false;
            pv = 0;

            // A window whose materialization was refused closes here, and canMaterialize is reset
            // for the next attempt.
            if (!link.canMaterialize)
            {
                fermer();
                link.canMaterialize = true;
            }
        }
        dematerRvlp = false;
    }

    public override bool askForEnergie()
    {
        // Checks against the maintien cost, the same amount endAnimMater later sends to
        // energieProfile.
        return Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.overvehicule.maintien);

    }




    public void execution(string nomLG, bool withErrorMessage = true)
    {
        if (etat == etatFen.close)
        {
            if (!link.isUsed())
            {
                // The energy and interface messages show even when withErrorMessage is false; a
                // vehicle that already has a driver returns with no message at all.
                if (!ActionsF.carthageInterface.T_Intervale.IsRunning())
                {
                    if (askForEnergie())
                    {
                        if (!conducteurExistant())
                        {
                            LGRef = LyokoGuerrier.getByName(nomLG);
                            if (LGRef.isVirt())
                            {
                                if (!LGRef.controleXana)
                                {
                                    if (!LGRef.isInconscient())
                                    {
                                        if (!LGRef.isInTransporteur())
                                        {
                                            ouvrir();
                                        }
                                        else if (withErrorMessage)
                                            MSG.aff("ImpoTransporteur", MSGcolor.grey);
                                    }
                                    else if (withErrorMessage)
                                        MSG.aff("ImpoInconscient", MSGcolor.grey);
                                }
                                else if (withErrorMessage)
                                    MSG.aff("ImpoXanatif", MSGcolor.grey);
                            }
                            else if (withErrorMessage)
                                MSG.aff2(nomLG + " " + MSG.getWord("pasVirt") + ", " + nom + " " + MSG.getWord("pasMater"));
                        }
                    }
                    else
                    {
                        MSG.aff("pasAssezEnergie", MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.aff("impoInterfaceUtilisation", MSGcolor.grey);
                }
            }
            else if (withErrorMessage)
            {
                MSG.aff2(nom + " " + MSG.getWord("dejaMater"));
            }
        }
        else
        {
            MSG.affDEJAinit(nom, MSGcolor.blue);
        }
    }

    public void endAnimMater()
    {
        Debug.Log("endAnimMater");

        // Materialization is complete: the vehicle gets 5 hit points and the maintien energy is
        // sent to its profile.
        pv = 5;
        link.materialisation_en_cours = false;
        graph.overvAnm.Play("mater" + nom + "Complete");
        Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.overvehicule.maintien, false);
        LyokoGuide tempGuideIniti = LGRef.getGuide();
        LyokoGuide tempVehicule;
        // A falling warrior gets the vehicle 10 units below its local position. If it is not
        // already on a vehicle, it is set to mount this one, and the vehicle's gravity is turned
        // off. Otherwise the vehicle spawns at the warrior's coordinates.
        if (tempGuideIniti.enChute)
        {
            tempVehicule = LyokoGuide.create(nom, CRDManager.c(tempGuideIniti.getTerritoire(), tempGuideIniti.transform.localPosition + Vector3.down * 10));
            if (!tempGuideIniti._currentVehicule)
            {
                tempGuideIniti.setObjectif(tempVehicule, false);
                tempGuideIniti.monter_vehicule();
                tempVehicule.rvoController.gravity = false;
            }

        }
        else
            tempVehicule = LyokoGuide.create(nom, CRDManager.c(tempGuideIniti));



    }

}
