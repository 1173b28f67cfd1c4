/*
 * Static controller for differed virtualisation. call opens the procedure and shows case 7 of the
 * transition window, setTimer loads a countdown of 10 to 180 seconds, addLG puts warriors into
 * free scan cards, and executer starts the countdown. updateTimersFast, run each tick, then
 * decrements the display, steps the confirm timer through the scan cards, and virtualises every
 * scanned warrior at the last reference once all scans end. raz resets everything, and graph must
 * be set through initialisation before any of these run.
 */
using UnityEngine;



public class DiffVirtManager {

    /// <summary>
    /// Countdown display shared by every method; setTimer, executer, raz and updateTimersFast all
    /// read or drive it.
    /// </summary>
    public static Countdown graph;

    public static void initialisation(FTransitionPrefab loadedGraph)
    {
        graph = loadedGraph.CRB;
    }
    /// <summary>
    /// Paces the countdown: each time it reaches its step, one decrement is applied to graph.
    /// </summary>
    public static MainTimer T_diffVirt = new MainTimer(0);
    /// <summary>
    /// Paces the scans after the countdown: each time it reaches its step, one scan card is
    /// handled.
    /// </summary>
    public static MainTimer T_diffVirtConfirm = new MainTimer(1);

    /// <summary>
    /// Set once a scan is launched; it tells updateTimersFast to poll the scan cards until all of
    /// them finish.
    /// </summary>
    public static bool waitEndScanToVirt = false;
    /// <summary>
    /// Cursor into ActionsCarteScann.listeScan for the confirm stage; it is reset to 0 when the
    /// countdown hits zero.
    /// </summary>
    private static int lastScanIndex = 0;

    /// <summary>
    /// Already active means nothing to do; a disconnected Lyoko link refuses with a message. raz
    /// runs before initialising so leftovers from an earlier run are cleared.
    /// </summary>
    public static void call()
    {
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            return;
        }

        if (ActionsF.connexionLyoko.etatConnexion == false)
        {
            MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
            return;
        }

        raz();

        if (GameScene.gProcedures.virt.isActivated())
        {
            MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("virt") + " " + MSG.getWord("procedure") + " " + MSG.getWord("init"), MSGcolor.blue);
        }
        else
        {
            GameScene.gProcedures.diffvirt.initialiser();

            // An open window switches straight to case 7; otherwise case 7 is queued for the
            // opening and the window is opened.
            if (ActionsF.transition.isOpen(false))
            {
                ActionsF.transition.casevirt(7, false);
            }
            else
            {
                ActionsF.transition.setForceCaseVirt_OnOpening(7);
                ActionsF.transition.execution(false);
            }
        }
    }
    public static void setTimer(int sec)
    {
        // Accepted when the procedure is active or the window shows case 7, and the procedure is
        // initialised in the latter case. Changes are ignored silently while the countdown runs.
        if ((GameScene.gProcedures.diffvirt.isActivated()) || (ActionsF.transition.isOpen(false) && ActionsF.transition.caseAffichee == 7))
        {
            if(!GameScene.gProcedures.diffvirt.isActivated())
            {
                GameScene.gProcedures.diffvirt.initialiser();
            }
            if (T_diffVirt.IsRunning() == false)
            {
                // 95 is accepted and shows 1:35; 5 or 200 only produce the range message.
                if (sec >= 10 && sec <= 180)
                {
                    graph.SetTimer(sec, false);
                    if (sec != 0)
                    {
                        ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                    }
                }
                else
                {
                    MSG.aff2(MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue);
                }
            }
        }
        else
        {
            GameScene.gProcedures.diffvirt.msg_pas_init();
        }
    }


    /// <summary>
    /// Triggers anomalies with an empty argument, then clears all differed virtualisation state.
    /// </summary>
    public static void annulationError()
    {
        //anomalies: devirt surprise
        ActionsAnomalie.executionMultiple("");
        raz();
    }

    public static void executer()
    {
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            if (T_diffVirt.IsRunning() == false)
            {
                // Total seconds come from the display: minutes 1 and secondes 35 give 95, which is
                // inside 10 to 180, so the countdown starts.
                if (graph.secondes + (graph.minutes * 60) >= 10 && graph.secondes + (graph.minutes * 60) <= 180)
                {
                    T_diffVirt.Start();
                    graph.startTimerAnm();
                }
                else {
                    MSG.aff2(MSG.getWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.getWord("secondes"), MSGcolor.blue);
                }
            }
        }
        else
        {
            GameScene.gProcedures.diffvirt.msg_pas_init();
        }
    }

    /// <summary>
    /// Timers and the display are always reset. Closing the cards, ending the procedure, emptying
    /// scanners and transfers, and the optional window close happen only while the procedure is
    /// active.
    /// </summary>
    public static void raz()
    {
        T_diffVirt.Stop();
        T_diffVirtConfirm.Stop();
        graph.endAll();
        waitEndScanToVirt = false;
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            ActionsF.carteScannDiffer0.fermer();
            ActionsF.carteScannDiffer1.fermer();
            ActionsF.carteScannDiffer2.fermer();
            GameScene.gProcedures.diffvirt.terminer(true);
            Scanner.viderEnScan();
            RAZ.transferts();
            if (ActionsF.transition.autoCloseVirtDevirt)
            {
                ActionsF.transition.fermer();
            }
        }

    }
    public static void addLG(string LGnom)
    {
        if ((GameScene.gProcedures.diffvirt.isActivated()) || (ActionsF.transition.isOpen(false) && ActionsF.transition.caseAffichee == 7))
        {
            if (!GameScene.gProcedures.diffvirt.isActivated())
            {
                GameScene.gProcedures.diffvirt.initialiser();
            }

            // A reference virtualisation must exist, since it becomes the arrival point once the
            // countdown ends.
            if (LyokoGuide.diffVirtInfo_lastVirt.Count >= 1)
            {
                LyokoGuerrier lg = LyokoGuerrier.getByName(LGnom);
                // The warrior must be free: not transferring, scanning, virtualised, at the
                // frontier or in a scanner, and available.
                if ((!lg.isTransf()) && (!lg.isScann()) && (!lg.isVirt()) && (!lg.isFront()) && (!lg.isInScanner()) && (lg.isDisponible(true)))
                {
                    if (lg.setInScanAndCheck())
                    {
                        foreach (ActionsCarteScann ac in ActionsCarteScann.listeScan)
                        {

                            // Loads the first closed non-transition card, then stops searching, so
                            // each call fills at most one card.
                            if (ac.isTransitionCard == false && ac.isOpen(false) == false)
                            {
                                ac.execution(true);
                                ac.charger(lg);
                                VarG.transfertliste.Add(LGnom);
                                break;
                            }
                        }
                        ActionsF.transition.majScanJauges();
                    }
                }
                else {
                    MSG.aff2(LGnom + " " + MSG.getWord("indispo"), MSGcolor.blue);
                }
            }
            else {
                MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey);
            }


        }
        else
        {
            GameScene.gProcedures.diffvirt.msg_pas_init();
        }
    }


    /// <summary>
    /// Three independent stages run on every call: confirm scans, countdown ticks, and the final
    /// check for finished scans.
    /// </summary>
    public static void updateTimersFast()
    {

        // Each confirm step scans the card at lastScanIndex if it is open; steps one to four
        // handle cards 0 to 3, and the timer stops after card 3.
        if (T_diffVirtConfirm.incrementReach())
        {
            // Any warrior being devirtualised cancels the whole operation.
            if (!LyokoGuerrier.isThereInDevirt())
            {
                if (LyokoGuide.diffVirtInfo_lastVirt.Count >= 1)
                {
                    ActionsCarteScann acs = ActionsCarteScann.listeScan[lastScanIndex];
                    if (acs.isTransitionCard == false && acs.isOpen(false) == true)
                    {
                        acs.LGselect.scanner();
                        acs.scanner();
                        DiffVirtManager.waitEndScanToVirt = true;
                    }

                    if (lastScanIndex == 3)
                    {
                        DiffVirtManager.T_diffVirtConfirm.Stop();
                    }

                    lastScanIndex++;
                }
                else {
                    MSG.aff(MSG.getWord("indispo") + ": " + MSG.getWord("diffVirtNoRef"), MSGcolor.grey);
                    DiffVirtManager.raz();
                }
            }
            else
            {
                Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
                DiffVirtManager.annulationError();
            }
        }

        if (T_diffVirt.incrementReach())
        {
            if (!LyokoGuerrier.isThereInDevirt())
            {
                //decrementer timer...
                if (graph.milisecondes + graph.secondes + graph.minutes == 0)
                {

                        T_diffVirt.Stop();
                    lastScanIndex = 0;
                    graph.endAll(true);
                        MSG.aff ("upVcalibrage" , MSGcolor.blue);
                    BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonDiffVirtEnd);
                    DiffVirtManager.T_diffVirtConfirm.Start();
                }
                else {
                    graph.decrement();
                }
            }
            else
            {
                Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
                DiffVirtManager.annulationError();
            }
        }

        // Counts the open non-transition cards and those whose scan has ended; when the counts
        // match, including when both are zero, the warriors are virtualised.
        if (waitEndScanToVirt)
        {   
            int nbScan = 0;
            int nbScanEnded = 0;
            foreach (ActionsCarteScann acs in ActionsCarteScann.listeScan)
            {
                if (acs.isTransitionCard == false && acs.isOpen(false) == true)
                {
                    nbScan++;
                    if (acs.scanEnded == true)
                    {
                        nbScanEnded++;
                    }
                }
            }

            if (nbScanEnded == nbScan)
            {
                ///PASS, VIRTUALISATION!
                DiffVirtManager.T_diffVirtConfirm.Stop();
                DiffVirtManager.waitEndScanToVirt = false;
                // The last entry of diffVirtInfo_lastVirt is the reference used for every warrior.
                LyokoGuide lastVirt = LyokoGuide.diffVirtInfo_lastVirt[LyokoGuide.diffVirtInfo_lastVirt.Count-1];

                // Without a usable reference, anomalies fire and every scanned warrior is sent to
                // the frontier with the erreurSectorVirt reason.
                if (lastVirt) {
					
                    for (int i = VarG.scannliste.Count - 1; i >= 0; i--)
                    {
                        string LGnom = VarG.scannliste[i];
                        Scanner.getScannerByName(LGnom).vider();



                        // Each warrior's scanner is emptied and the virtualisation data is copied
                        // from the reference. The warrior is created at the reference's
                        // coordinates if that warrior can be targeted, otherwise it is virtualised
                        // at random in the same territory; only the first case counts toward
                        // nbVirtDiff.
                        GameScene.gVirtData.SetAll_FromLG(lastVirt);

                        if (LyokoGuerrier.getByName(lastVirt.nom).canBeTargetDiffVirt())
                        {
                            LyokoGuide.create(LGnom, CRDManager.c(lastVirt), 0,true);
                            EndGameStats.nbVirtDiff++;
                        }
                        else
                        {
                            ActionsF.transition.randomVirt(lastVirt.getTerritoire(),LGnom,true);
                        }
                    }
                    ActionsF.transition.majScanJauges();
                }
                else
                {
                    ActionsAnomalie.executionMultiple("virt");
                    for (int i = 0; i < VarG.scannliste.Count; i++)
                    {
                        LyokoGuerrier.getByName(VarG.scannliste[i]).setInFrontiere(true, "erreurSectorVirt");
                    }
                }

                ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonVirtDiffered);
                // Resetting here closes the cards and ends the procedure after a virtualisation
                // succeeds or fails.
                DiffVirtManager.raz();



            }

        }

    }
}
