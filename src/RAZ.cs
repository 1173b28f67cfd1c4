/*
 * Static reset routines that return game state to a starting point. by_restart runs the full
 * reset: it raises restarting, pauses, clears transfers, virtualisations, frontier lists, traps
 * and procedures, then calls the reset of many subsystems before lowering restarting. by_rvlp runs
 * a partial reset that sends members to lost, devirtualises most entities with two monster
 * exceptions, and then re-applies each member's remembered teleport and blocker. The smaller
 * helpers are shared by both paths.
 */
using UnityEngine;

public class RAZ : MonoBehaviour {
    /// <summary>
    /// True only while by_restart runs; PortraitPhoneLoc.Update and RawLocator check it to skip
    /// their work.
    /// </summary>
    public static bool restarting = false;

    /// <summary>
    /// When set, suppresses the two messages that transferts posts.
    /// </summary>
    public static bool withoutMessages;

    /// <summary>
    /// Scanners in state 1 or 2 are reset unless their member is devirtualising; those are left for
    /// scanners_devirt to handle.
    /// </summary>
    public static void transferts()
    {
        foreach (Scanner item in Scanner.liste)
        {
            if (item.etat == 1 || item.etat == 2)
            {
                if (!LyokoGuerrier.getByName(item.id_int).isInDevirt())
                {
                    item.raz();
                    ActionsF.scanners.animerscannerpower(item.id, false);
                    ActionsF.scanners.killBarreVirt(item.id);
                }
            }
        }
        VarG.scannliste.Clear();
        VarG.transfertliste.Clear();
        // The transition window refreshes its slot names only when its etat is not zero.
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
        if (!withoutMessages)
        {
            MSG.aff2(MSG.getWord("razScanSave"), MSGcolor.blue);
        }
        if (!withoutMessages)
        {
            MSG.aff2(MSG.getWord("razScanProgress"), MSGcolor.blue);
        }
    }

    /// <summary>
    /// Scanners in state 2 whose member is devirtualising drop back to state 1 and lose their
    /// virtualisation bar.
    /// </summary>
    public static void scanners_devirt()
    {
        foreach (Scanner item in Scanner.liste)
        {
            if (item.etat == 2 && LyokoGuerrier.getByName(item.id_int).isInDevirt())
            {
                item.etat = 1;
                ActionsF.scanners.killBarreVirt(item.id);
            }
        }
        VarG.devirtliste.Clear();
        if (ActionsF.transition.etat != 0)
        {
            ActionsF.transition.updateCasesNoms();
        }
    }

    /// <summary>
    /// Walks listeFMD and skips recyclable entries. Members are taken out of devirtualisation, and
    /// vehicles and monsters are devirtualised. When fromRVLP is set, a meduse using its power and
    /// a gardien controlling a member are both spared.
    /// </summary>
    public static void virt(bool onlyLyokoGuerrier = false, bool fromRVLP = false)
    {
        VarG.devirtliste.Clear();
        for (int i = 0; i < LyokoGuide.listeFMD.Count; i++)
        {
            if (LyokoGuide.listeFMD[i].recyclable)
            {
                continue;
            }
            if (LyokoGuide.listeFMD[i].lgType == LgTypes.LyokoGuerrier)
            {
                LyokoGuerrier.getByName(LyokoGuide.listeFMD[i].nom).setInDevirt(false, false, fromRVLP, false);
            }
            else if (LyokoGuide.listeFMD[i].isVehicule())
            {
                LyokoGuide.listeFMD[i].devirtualiser(false);
            }
            else if (LyokoGuide.listeFMD[i].lgType == LgTypes.Monstre)
            {
                if (fromRVLP && LyokoGuide.listeFMD[i].nom == "meduse" && VarG.meduseFonction.isUsingItsPower())
                {
                    Debug.Log("meduse non détruite par le rvlp car elle utilise son pouvoir");
                }
                else if (fromRVLP && LyokoGuide.listeFMD[i].nom == "gardien" && VarG.gardienFonction.LGunderControl != null)
                {
                    Debug.Log("gardien non détruit par le rvlp car il utilise son pouvoir");
                }
                else
                {
                    LyokoGuide.listeFMD[i].devirtualiser(false);
                }
            }
        }
        VarG.virtliste.Clear();
    }

    public static void frontiere()
    {
        VarG.frontiereliste.Clear();
        VarG.perdusliste.Clear();
    }

    public static void procedures()
    {
        foreach (Procedure item in Procedure.liste)
        {
            item.terminer();
        }
    }

    public static void overvehicules()
    {
        ActionsF.overwing.dematerialiser(true);
        ActionsF.overbike.dematerialiser(true);
        ActionsF.overboard.dematerialiser(true);
        ActionsF.overwing.fermer();
        ActionsF.overbike.fermer();
        ActionsF.overboard.fermer();
    }

    /// <summary>
    /// restarting and initEnd are changed first, and restarting is cleared only after the last
    /// step, so code that checks them treats the whole sequence as one reset.
    /// </summary>
    public static void by_restart()
    {
        Debug.Log("-----------------------RAZ CALL-----------------------");
        restarting = true;
        GameScene.initEnd = false;
        ActionsF.razTimerReOpen();
        closeAllDirectly();
        ActionsF.superscan.autoSuperscanner(false, true);
        Transporteur.raz();
        VarG.fusionDnaTriggered = false;
        VarG.meduseFonction.RAZ(false);
        VarG.gardienFonction.RAZ(false);
        VarG.kolosseFonction.RAZ(false);
        VarG.kalamarFonction.RAZ(false);
        foreach (CreatureUnique item in CreatureUnique.liste)
        {
            item.razCompteur();
        }
        // Pause is switched on and continuous checking off before the virtual lists are emptied;
        // nothing in this method sets modePause back.
        VarG.modePause = true;
        LyokoGuide.verifContinuelleON = false;
        transferts();
        virt();
        frontiere();
        scanners_devirt();
        TrapsGuides.raz();
        procedures();
        Tour.desactiverAll();
        MissionGestion.deleteAll();
        VarG.ModeMission = false;
        ActionsComCarte.deleteAll();
        Meteore.razALL();
        ActionsF.satControl.raz();
        ActionsF.scanners.raz();
        ActionsF.journalDecrypt.raz();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        ActionsF.camerasUsine.debrouillageALL();
        ActionsF.monteCharge.deplacementDirect(0);
        LyokoGuerrier.raz();
        GaugeVirtualObject.razALL();
        BarreTransfert.raz(true);
        Scanner.vraieRAZ_all();
        ActionsComCarte.razLock();
        ActionsF.climSc.razClim();
        EnergieFournisseur.razALL();
        Supercalculateurs.razALL();
        ActionsF.energieTransfert.raz();
        Tour.razAllTours(false);
        Territoire.razAll();
        MondeVirtuel.razALL();
        Camps.xana.raz(false);
        AttaqueTour.razListe();
        ActionsResolve.razAll();
        ActionsAnomalie.razAll();
        Fenetre.razAll();
        ActionsF.connexionLyoko.raz();
        Debug.Log("<color=orange>RAZ_dernièreEtape</color>");
        EnergieNeeder.razALL();
        ActionsF.commandes.raz();
        GameScene.gVirtData.raz();
		ActionsOvervehicule.razAll();
		LyokoGuide.razAll();
        FCarteScannPrefab.razListe();
		ActionsCarteScann.razListe();
		ScannerObject.razListe();
        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();
        ActionsF.allActionsLoaded = false;
        PhoneGuide.razAll();

        FactoryGuide.razAll();
        RealObjectif.razAll();
        CombatScene.razAll();
        ActionsCombat.liste.Clear();
        ActionsF.television.razAll();
        LyokoFX.razAll();
        restarting = false;
    }

    /// <summary>
    /// Members are switched to lost in two passes around virt: DNA errors before devirtualisation,
    /// frontier members after it.
    /// </summary>
    public static void by_rvlp()
    {
        Debug.Log("RAZbyRVLP");
        Transporteur.raz();
        foreach (LyokoGuerrier item in LyokoGuerrier.liste)
        {
            item.fastDnaErrorToLost();
        }
        virt(false, true);
        foreach (LyokoGuerrier item in LyokoGuerrier.liste)
        {
            item.fastFrontToLost();
        }
       
        transferts();
        BarreTransfert.raz(true);
        scanners_devirt();
        TrapsGuides.raz();
        ActionsF.carthageElementZoom.fermerTunnel();
        ActionsF.reboot.razRVLP();
        Meteore.razALL();
        ActionsF.satControl.raz();
        Tour.razAllTours(true);

        Camps.xana.raz(true);
        AttaqueTour.razListe();
        ActionsF.reseauElectrique.raz();
        ActionsF.clonageLG.raz();
        Supercalculateurs.razALL();
        ActionsF.commandes.raz();
        GameScene.gVirtData.raz();
        DiffVirtManager.raz();
        ActionsF.xanaTerrestre.raz();
        ActionsF.television.razAll();

        // When aelita is not lost and an Earth code is required, she is virtualised again at a
        // random place.
        if (!VarG.aelita.isPerdu() && LyokoGuerrier.codeTerreObligatoire)
        {
            VarG.aelita.virtDirecteAuPifRemembered();
        }
        // Remembered random positions and blockers are re-applied after the reset so that those
        // members keep them.
        foreach (LyokoGuerrier item in LyokoGuerrier.liste)
        {
            if (item.randomCityRemember != null)
            {
                item.realTeleport(item.randomCityRemember, item.world);
            }
            if (item.bloqueurRemember != null)
            {
                item.setBloqueur(item.bloqueurRemember);
            }
        }
    }

    /// <summary>
    /// Calls suppression(true) on each entry of Fenetre.liste, using the count taken before the
    /// loop.
    /// </summary>
    public static void closeAllDirectly()
    {
        int count = Fenetre.liste.Count;
        for (int i = 0; i < count; i++)
        {
            Fenetre.liste[i].GetComponent<Fenetre>().suppression(true);
        }
    }
}
