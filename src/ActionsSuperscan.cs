/*
 * Drives the superscan window. On opening it picks a tower, either one chosen beforehand or, in
 * auto mode, the active tower of xana, hopper or jeremie in that order. While the search animation
 * runs it shows scrambled coordinates, then writes the tower's real coordinates and sector and
 * keeps its health bar and info text current. IDUniv_tour_aff holds the displayed tower (-1 for
 * none) and is read by most methods, while recherche_en_cours and animVoid track whether a search
 * is pending and whether the idle empty animation is showing. Switching towers fades the panel,
 * stores the new ID and goes through desaff and endSwitch to restart the search; scannFin, when
 * called, confirms the tower or closes the window.
 */
using System;
using System.Linq;
using UnityEngine;
using DG.Tweening;
using Pathfinding.Serialization.JsonFx;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ActionsSuperscan : ActionsF
{
    /// <summary>
    /// Prefab component fetched in initialisation; every display update goes through it, so it must
    /// be set before the window's other callbacks run.
    /// </summary>
    public FSuperscanPrefab graph;
    public EnergieNeeder energieProfile;
    /// <summary>
    /// Set true in scannFin; updateTauxHP, both take-control animations and alertedesactivation do
    /// nothing until it is true.
    /// </summary>
    bool animEnded;
    /// <summary>
    /// True while a search is pending or running: digits scramble only then, MAJ_info and the
    /// take-control animations skip their work, and endSwitch reads it to decide whether to start
    /// the search animation.
    /// </summary>
    public bool recherche_en_cours;
    /// <summary>
    /// True while remplissageImmediatHP's tween fills the bars, so the per-tick steps in
    /// updateTauxHP do not fight the tween.
    /// </summary>
    public bool fastUpdateHPtext = false;
    /// <summary>
    /// Rest position of the info text, captured once at initialisation; fade-outs slide it 30 below
    /// and RAZinfoTour parks it 40 above, both measured from this.
    /// </summary>
    Vector3 posInfoTour;

    /// <summary>
    /// -1 means no tower; any other value is passed straight to Tour.getByID.
    /// </summary>
    public int IDUniv_tour_aff = -1;

    public ActionsSuperscan(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    /// <summary>
    /// Each time it reaches, updateTimersFast scrambles the digits once; rechercheChiffresStart
    /// starts it, and terminer_animchiffres and the close callbacks stop it.
    /// </summary>
    MainTimer chiffretour = new MainTimer(0.02f); //20ms per update,  actualisation 10 digits 

    /// <summary>
    /// Drives MAJ_info; started once the tower is located, stopped on a switch or close.
    /// </summary>
    public MainTimer majInfosTimer = new MainTimer(0.05f); //50ms per update
    /// <summary>
    /// When true, choixAutoTour picks a tower by itself; autoSuperscanner flips it while reserving
    /// or returning energy.
    /// </summary>
    public bool autoSuperscann = true;
    /// <summary>
    /// True while the window shows the empty idle animation; desaff uses it to choose between the
    /// finish animation with fades and calling endSwitch directly.
    /// </summary>
    public bool animVoid = true;

    /// <summary>
    /// Finds the 3D tower and render camera by scene object name, so those objects must exist; the
    /// camera stays off until the window starts opening.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FSuperscanPrefab>();
        energieProfile = new EnergieNeeder("autosps.");
        this.graph.Tour3D = GameObject.Find("TourSuperscan").GetComponent<TourSuperscan>();
        graph.RTCam_Superscan = GameObject.Find("RTCam_Superscan").GetComponent<Camera>();
        // Captured before any tween moves the text, so it is the true rest position.
        posInfoTour = graph.infoTourTXT.transform.localPosition;
        graph.RTCam_Superscan.gameObject.SetActive(false);
    }

    /// <summary>
    /// Returns to the idle empty state so the next search starts from the empty animation.
    /// </summary>
    public override void onOpenCall()
    {
        graph.anim.Play("superscanIdleVide");
        animVoid = true;
        recherche_en_cours = false;
    }

    /// <summary>
    /// Clears the coordinates, sector, bars, percentage, sigil and info text to their empty values
    /// before the window appears.
    /// </summary>
    public override void onOpenStarted()
    {
        graph.xanasigle.gameObject.SetActive(false); //l'autre x
        graph.RTCam_Superscan.gameObject.SetActive(true);
        graph.territoire_monde.text = "0:00:<size=40>00</size>";
        graph.etatTour.fillAmount = 0;
        graph.etatTourCadre.fillAmount = 0;
        graph.tauxHP.text = string.Empty;
        graph.coordonnees.GetComponent<Text>().text = "0000 | 0000";
        graph.xanasigle.Effacer();
        RAZinfoTour();
        GameScene.gProcedures.superscan.initialiser();
    }

    public override void onOpenFinished()
    {
        //depuis le debut
        if (IDUniv_tour_aff != -1)
        {

            // Only starts the search from the idle empty state; a search already under way is left
            // to run.
            if (animVoid)
            {
                animVoid = false;
                graph.anim.Play("superscanChercheTour", -1, 0f); //la tour est deja mise
                rechercheChiffresStart();
            }
            //remplissage des truks pour la tout mise

            graph.tauxHP.DOFade(1, 1);
            // A DOFade of duration 0 sets the bars' alpha to 0.45 immediately.
            graph.etatTour.DOFade(0.45f, 0f);
            graph.etatTourCadre.DOFade(0.45f, 0f);
        }
        else
        {
            // With auto mode off or no active tower nothing is picked and the window stays empty.
            choixAutoTour();
        }
    }

    public override void updateTimersFast()
    {
        if (isOpen(false))
        {
            // Called on every fast update, so the health bar moves one step per call; the digits
            // change only when the 20ms timer reaches.
            updateTauxHP();
            if (chiffretour.incrementReach())
            {
                changerchiffres();
            }
        }
    }

    public override void updateTimers()
    {
        if (isOpen(false))
        {
            if (majInfosTimer.incrementReach())
            {
                MAJ_info();
            }
        }
    }

    public override void onCloseStarted()
    {
        // The inhibitors window is closed together with the superscan.
        ActionsF.inhibiteurs.closeIfPossible();
        majInfosTimer.Stop();
        graph.xanasigle.Effacer();
        chiffretour.Stop();
        recherche_en_cours = false;
        desaff();
    }

    /// <summary>
    /// Marks a search as pending, then either fades the shown tower out into the finish animation
    /// or, from the idle empty state, calls endSwitch at once, which sees the pending flag and
    /// starts the search.
    /// </summary>
    void desaff()
    {
        recherche_en_cours = true;
        if (!animVoid)
        {
            graph.etatTour.DOFade(0, 0.5f);
            graph.etatTourCadre.DOFade(0, 0.5f);
            graph.tauxHP.DOFade(0, 0.5f);
            graph.infoTourTXT.DOFade(0, 0.5f);
            // RAZinfoTour on completion empties the text and parks it above its rest position,
            // ready for MAJ_info to slide it in.
            graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30f, 0.5f).OnComplete(RAZinfoTour);
            graph.anim.CrossFade("superscanFinish", 0.1f);
        }
        else
        {
            endSwitch();
        }
    }
    /// <summary>
    /// Resets state so the next opening starts with no tower and the render camera off.
    /// </summary>
    public override void onCloseFinished()
    {
        graph.Tour3D.Raz();
        fastUpdateHPtext = false;
        majInfosTimer.Stop();
        chiffretour.Stop();
        GameScene.gProcedures.superscan.terminer();
        IDUniv_tour_aff = -1;
        graph.RTCam_Superscan.gameObject.SetActive(false);
    }

    /// <summary>
    /// Changes state only when the requested state differs from the current one. Enabling needs
    /// enough energy and hands the energy profile to the manager at the maintenance cost; without
    /// enough energy auto mode stays off. Disabling returns the energy. Asking for the current
    /// state only shows a message. sansMessage silences every message but changes nothing else.
    /// </summary>
    public void autoSuperscanner(bool activer = false, bool sansMessage = false)
    {
        if (activer && !autoSuperscann)
        {
            if (askForEnergie())
            {
                Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.autoSuperscann.maintien);
                if (!sansMessage)
                {
                    MSG.aff2("auto" + MSG.getWord("sp") + " on", MSGcolor.blue);
                }
                autoSuperscann = true;
            }
            else
            {
                if (!sansMessage)
                {
                    MSG.aff("pasAssezEnergie", MSGcolor.grey);
                }
            }
        }
        else if (!activer && autoSuperscann)
        {

            energieProfile.rendreEnergie(true, true);
            if (!sansMessage)
            {
                MSG.aff2("auto" + MSG.getWord("sp") + " off", MSGcolor.blue);
            }
            autoSuperscann = false;
        }
        else
        {
            if (!sansMessage)
            {
                MSG.aff2("testDejaCommencer", MSGcolor.blue);
            }
        }
    }

    public void autoSuperscanOnConnect()
    {
        choixAutoTour();
    }

    /// <summary>
    /// Priority order is xana, then hopper, then jeremie; the first camp with an active tower is
    /// shown through the static ActionsF.superscan reference with the start sound, and the return
    /// stops lower-priority camps from replacing it.
    /// </summary>
    void choixAutoTour()
    {
        if (autoSuperscann)
        {
            if (Tour.isThereActive("xana"))
            {
                ActionsF.superscan.afficherTourCamp("xana");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanRechercheStart);
                return;
            }
            if (Tour.isThereActive("hopper"))
            {
                ActionsF.superscan.afficherTourCamp("hopper");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanRechercheStart);
                return;
            }
            if (Tour.isThereActive("jeremie"))
            {
                ActionsF.superscan.afficherTourCamp("jeremie");
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanRechercheStart);
                return;
            }
        }
    }

    /// <summary>
    /// Only checks the maintenance cost against available energy; nothing is spent here.
    /// </summary>
    public override bool askForEnergie()
    {
        return Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.autoSuperscann.maintien);
    }
    /// <summary>
    /// With a == -1 validation is skipped and the current IDUniv_tour_aff is reused. An unavailable
    /// tower yields -1; a sector type of 4 or above also needs Carthage access, otherwise an
    /// anomaly is raised and the ID becomes -1. An open window switches towers in place; a closed
    /// one is opened through execution(true).
    /// </summary>
    public void afficherTour(int a = -1)//la tout à afficher
    {
        if (a != -1)
        {
            if (!Tour.getByID(a).getIndispo())
            {
                if (Tour.getByID(a).type_secteur >= 4)
                {
                    if (GameScene.gProcedures.carthageAccess.etat)
                    {
                        IDUniv_tour_aff = a;
                    }
                    else
                    {
                        ActionsAnomalie.executionMultiple("tourSuperScannImpo_noConnect_Carthage");
                        IDUniv_tour_aff = -1;
                    }
                }
                else
                {
                    IDUniv_tour_aff = a;
                }
            }
            else
            {
                IDUniv_tour_aff = -1;
            }
        }

        if (this.isOpen(false))
        {
            switcherTour(IDUniv_tour_aff);
        }
        else
        {
            Debug.Log("execution");
            execution(true);
        }
    }

    /// <summary>
    /// With start true the inhibitors window is left alone and desaff is not called, so only the
    /// readouts are reset and the ID stored.
    /// </summary>
    public void switcherTour(int a, bool start = false)//the sequence to switch to a new tour from one already shown
    {
        Debug.Log("tentative de switch vers tour " + a);
        if (ActionsF.inhibiteurs.isOpen(false) && !start)
        {
            ActionsF.inhibiteurs.closeIfPossible();
        }
        majInfosTimer.Stop();
        graph.territoire_monde.text = "0:00:<size=40>00</size>";
        graph.coordonnees.text = "0000 | 0000";
        graph.xanasigle.Effacer();
        graph.etatTour.DOFade(0, 0.5f);
        graph.etatTourCadre.DOFade(0, 0.5f);
        graph.tauxHP.DOFade(0, 0.5f);
        graph.infoTourTXT.DOFade(0, 1f); ;
        graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30f, 1f).OnComplete(RAZinfoTour);

        // Stored before desaff so the search that endSwitch starts targets the new tower.
        IDUniv_tour_aff = a;

        if (!start)
        {
            desaff();
        }
    }

    /// <summary>
    /// Clears the 3D tower, then restarts the search animation and digit timer if a search is
    /// pending, otherwise settles into the idle empty state.
    /// </summary>
    public void endSwitch()
    {
        graph.Tour3D.Raz();
        if (recherche_en_cours)
        {
            animVoid = false;
            graph.anim.Play("superscanChercheTour", -1, 0f); //la tour est deja mise
            rechercheChiffresStart();
        }
        else
        {
            animVoid = true;
        }
    }

    public void afficherTourCamp(string camp = "")
    {
        // Accented and English spellings all map to the single camp name the Tour lookups use.
        if (camp == "jérémie" || camp == "jérèmie" || camp == "jeremy")
        {
            camp = "jeremie";
        }
        // Cleared before the lookup so the previous tower is never left on screen.
        graph.Tour3D.Raz();
        if (Tour.isThereActive(camp))
        {
            // Here only sector type exactly 4 needs Carthage access; the result, -1 included, is
            // passed to afficherTour, which skips its own checks for -1.
            if (Tour.getByID(Tour.returnActive(camp)).type_secteur == 4)
            {
                if (GameScene.gProcedures.carthageAccess.etat)
                {
                    IDUniv_tour_aff = Tour.returnActive(camp);
                }
                else
                {
                    ActionsAnomalie.executionMultiple("tourSuperScannImpo_noConnect_Carthage");
                    IDUniv_tour_aff = -1;
                }
            }
            else
            {
                IDUniv_tour_aff = Tour.returnActive(camp);
            }

        }
        else
        {
            IDUniv_tour_aff = -1;
        }
        afficherTour(IDUniv_tour_aff);
    }

    /// <summary>
    /// Walks the tower indices until one equals the displayed ID and confirms it; with no tower the
    /// first pass closes the window. Example: ID 3 among 10 towers reaches ii = 3 and calls
    /// confirmer(3). animEnded is set on every call, even when the list is empty and the loop does
    /// nothing.
    /// </summary>
    public void scannFin()
    {
        for (int ii = 0; ii < Tour.liste.Count; ii++)
        {

            if (ii == IDUniv_tour_aff && IDUniv_tour_aff != -1)
            {
                confirmer(ii);
                break;
            }
            else if (IDUniv_tour_aff == -1 || ii == Tour.liste.Count)
            {
                Debug.Log("superscan: aucune tour repérée");
                IDUniv_tour_aff = -1;
                recherche_en_cours = false;
				fermer ();
                break;

            }
        }
        animEnded = true;
    }

    /// <summary>
    /// Opens the virtual map at the displayed tower's territory and 1-based sector and brings it to
    /// the front; does nothing without a tower.
    /// </summary>
    public void localiserTour()
    {
        if (IDUniv_tour_aff != -1)
        {
            Tour tourSS = Tour.getByID(IDUniv_tour_aff);
            ActionsF.carteVirtuelle.execution(false);
            ActionsF.carteVirtuelle.locstart(CRDManager.c(tourSS.getTerritoire(), tourSS.ID_de_secteur + 1));
            ActionsF.carteVirtuelle.pushFront();
        }

    }
    /// <summary>
    /// Ends the search, replaces the scrambled digits with real values, colours the 3D tower with
    /// the dominant camp and plays its activation. Bars start at 0 so updateTauxHP grows them to
    /// the tower's HP. bb must be a valid tower ID, since getCampDominant reads that tower.
    /// </summary>
    public void confirmer(int bb)
    {
        animVoid = false;
        terminer_animchiffres();
        recherche_en_cours = false;
        //mettre tour
        graph.Tour3D.contourCligne();
        IDUniv_tour_aff = bb;
        graph.Tour3D.setUpcomingColor(getCampDominant().towerColorSuperscan);
        graph.Tour3D.animActivation();

        graph.etatTourCadre.fillAmount = 0f;
        graph.etatTour.fillAmount = 0f;
        graph.tauxHP.text = string.Empty;
        graph.etatTour.DOFade(0.45f, 0f);
        graph.etatTourCadre.DOFade(0.45f, 0f);
        graph.tauxHP.DOFade(1, 1);


        // The xana sigil is shown only for a tower activated by xana.
        if (Tour.getByID(IDUniv_tour_aff).activation == "xana")
        {
            graph.xanasigle.Afficher();
        }
        else
        {
            graph.xanasigle.Effacer();
        }
        Debug.Log("superscan: ID_de_secteur " + (IDUniv_tour_aff + 1) + "| ID Univ "
            + Tour.getByID(IDUniv_tour_aff).ID_de_secteur + "| Camp Dominant " + getCampDominant().nom);
    }

    public void rechercheChiffresStart()
    {
        recherche_en_cours = true;
        chiffretour.Start();
    }
    /// <summary>
    /// Integer Random.Range excludes its maximum, so coordinates run 0 to 1000 and are padded to
    /// four digits (37 becomes "0037"); the sector text reads like
    /// "7:03:&lt;size=40&gt;10&lt;/size&gt;".
    /// </summary>
    public void changerchiffres()
    {

        if (this.isOpen(false))
        {
            if (recherche_en_cours)
            {
                graph.coordonnees.text =
                string.Format("{0:0000}", UnityEngine.Random.Range(0, 1001)) +
                    " | " + string.Format("{0:0000}", Mathf.FloorToInt(UnityEngine.Random.Range(0, 1001)));

                graph.territoire_monde.text = UnityEngine.Random.Range(0, 10) + ":" + string.Format("{0:00}", UnityEngine.Random.Range(0, 11)) +
                    ":<size=40>" + string.Format("{0:00}", UnityEngine.Random.Range(0, 11)) + "</size>";
            }
        }

    }

    #region this....

    /// <summary>
    /// Both resolve a camp by the name the displayed tower's energy profile reports, so
    /// IDUniv_tour_aff must not be -1.
    /// </summary>
    public Camps getCampMineur()
    {
        return Camps.getByName(Tour.getByID(IDUniv_tour_aff).energieProfile.getCampMineur_name());
    }
    public Camps getCampDominant() //return the camp from the energyprofile
    {
        return Camps.getByName(Tour.getByID(IDUniv_tour_aff).energieProfile.getCampDominant_name());
    }

    #endregion
    /// <summary>
    /// Writes the tower's floored local x and y, e.g. (123.7, 45.2) gives "0123 | 0045", and the
    /// sector as type:sector+1:world, e.g. type 2, ID_de_secteur 4, world 1 gives
    /// "2:05:&lt;size=40&gt;01&lt;/size&gt;". The message wording differs for lyoko towers, and the
    /// info timer is started only if not already running.
    /// </summary>
    public void terminer_animchiffres()
    {
        chiffretour.Stop();
        if (IDUniv_tour_aff != -1)
        {
            graph.coordonnees.text = string.Format("{0:0000}", Mathf.FloorToInt(Tour.getByID(IDUniv_tour_aff).transform.localPosition.x))
                + " | " + string.Format("{0:0000}", Mathf.FloorToInt(Tour.getByID(IDUniv_tour_aff).transform.localPosition.y));

            graph.territoire_monde.text = Tour.getByID(IDUniv_tour_aff).type_secteur + ":" + string.Format("{0:00}", (Tour.getByID(IDUniv_tour_aff).ID_de_secteur + 1)) +
                ":<size=40>" + string.Format("{0:00}", (Tour.getByID(IDUniv_tour_aff).Numero_de_Monde)) + "</size>";

            if (Tour.getByID(IDUniv_tour_aff).activation != "lyoko")
            {
                MSG.aff2(MSG.getWord("tourActivePar") + " " + Tour.getByID(IDUniv_tour_aff).activation + " " + MSG.getWord("localisee"), MSGcolor.blue);
            }
            else
            {
                MSG.aff2(MSG.getWord("tour") + " " + Tour.getByID(IDUniv_tour_aff).activation + " " + MSG.getWord("localisee"), MSGcolor.blue);
            }
            if (!majInfosTimer.IsRunning())
            {
                majInfosTimer.Start();
            }
        }
        else
        {
            graph.coordonnees.text = "0000 | 0000";
            MSG.aff("pasTourReperee", MSGcolor.blue);
        }
    }
    /// <summary>
    /// With etat 0 the window is opened; otherwise the take-control animation plays on the
    /// displayed tower.
    /// </summary>
    public void alerteactivation()
    {
        if (this.etat == 0)
        {
            ouvrir();
        }
        else
        {
            callAnimPriseControleON();
        }

    }
    #region still this

    /// <summary>
    /// Determines whether someone is exchanging dna.
    /// </summary>
    /// <returns><c>true</c> if this instance is exchanging DNA; otherwise, <c>false</c>.</returns>
    public bool isExchangingDNA()
    {
        bool result = false;
        // Like the three checks that follow, counts only virtualized warriors whose guide's
        // enterable tower is the displayed one; any match gives true, though the loop always runs
        // to the end.
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.isVirt() && guerrier.getGuide().id_UNIV_tourEntrable == IDUniv_tour_aff)
            {
                if (guerrier.dna_getState() == DnaModes.exchange)
                    result = true;
            }
        }
        return result;
    }
    /// <summary>
    /// Determines whether somebody is repairing dna.
    /// </summary>
    /// <returns><c>true</c> if this instance is repairing DNA; otherwise, <c>false</c>.</returns>
    public bool isRepairingDNA()
    {
        bool result = false;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.isVirt() && guerrier.getGuide().id_UNIV_tourEntrable == IDUniv_tour_aff)
            {
                // bugEarthCode is excluded here and required in isRepairingEarthCode, so one
                // warrior never counts for both.
                if (guerrier.dna_isRepairing && guerrier.dna_getState() != DnaModes.bugEarthCode)
                    result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Determines whether somebody is retrieving data.
    /// </summary>
    /// <returns><c>true</c> if this instance is retrieving data; otherwise, <c>false</c>.</returns>
    public bool isRetrievingData()
    {
        bool result = false;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.isVirt() && guerrier.getGuide().id_UNIV_tourEntrable == IDUniv_tour_aff)
            {
                if (guerrier.getGuide().isRetrievingData)
                    result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Determines whether somebody is repairing earth code.
    /// </summary>
    /// <returns><c>true</c> if this instance is repairing earth code; otherwise, <c>false</c>.</returns>
    public bool isRepairingEarthCode()
    {
        bool result = false;
        foreach (LyokoGuerrier guerrier in LyokoGuerrier.liste)
        {
            if (guerrier.isVirt() && guerrier.getGuide().id_UNIV_tourEntrable == IDUniv_tour_aff)
            {
                if (guerrier.dna_isRepairing && guerrier.dna_getState() == DnaModes.bugEarthCode)
                    result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Translates the on off.
    /// </summary>
    /// <returns>The on off.</returns>
    /// <param name="a">If set to <c>true</c> a.</param>
    public string translateOnOff(bool a)
    {
        if (a)
            return "on";
        return "off";
    }

    /// <summary>
    /// Determines whether somebody is decrypting the vjournal.
    /// </summary>
    /// <returns><c>true</c> if this instance is decrypting the vjournal; otherwise, <c>false</c>.</returns>
    public bool isDecryptJournal()
    {
        return false;
    }
    #endregion
    public void MAJ_info()
    {
        // Runs only when not searching, not paused, etat is 1 and the info text object is active.
        if (!recherche_en_cours && !VarG.modePause && etat == 1 && graph.infoTourTXT.IsActive())
        {
            if (IDUniv_tour_aff != -1)
            {
                // The universal ID is shown 1-based: ID_universel 0 displays as "1".
                string ID_univers = MSG.getWord("idUniversel") + " : " + (Tour.getByID(IDUniv_tour_aff).ID_universel + 1)
                    + "\n" + MSG.getWName("inhibitors") + ": " + translateOnOff(Tour.getByID(IDUniv_tour_aff).inhbiteursActifs) + "\n";

                if (!Tour.getByID(IDUniv_tour_aff).isActivatedBy("lyoko"))
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("controle") + ": " + Tour.getByID(IDUniv_tour_aff).activation;
                }
                // A camp's energy line appears only when its rate is above 0.
                if (Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("xana") > 0)
                {
                    ID_univers = ID_univers + "\nxana : " + Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("xana");
                }
                if (Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("jeremie") > 0)
                {
                    ID_univers = ID_univers + " \n" + MSG.getName("jeremie") + ": " + Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("jeremie");
                }
                if (Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("hopper") > 0)
                {
                    ID_univers = ID_univers + " \n" + MSG.getName("hopper") + ": " + Tour.getByID(IDUniv_tour_aff).energieProfile.getTauxByName("hopper");
                }
                if (isExchangingDNA())
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("dnaBeingExchanged");
                }
                if (isRepairingEarthCode())
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("bugEarthCodeBeingFixed");
                }
                if (isRepairingDNA())
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("dnaBeingRepaired");
                }
                if (isRetrievingData())
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("dataBeingRetrieved");
                }
                if (isDecryptJournal())
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("decryptage");
                }
                if (Tour.getByID(IDUniv_tour_aff).isActivatedBy("xana"))
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("limitedAccess") + " : " + translateOnOff(true);
                }
                if (Tour.getByID(IDUniv_tour_aff).passage)
                {
                    ID_univers = ID_univers + "\n" + MSG.getWord("passage") + " : " + Tour.getByID(IDUniv_tour_aff).getPassage().getTerritoire().getNomTraduit() + " " + (Tour.getByID(IDUniv_tour_aff).getPassage().ID_de_secteur + 1);
                }
                // Empty text means the panel was just reset, so it fades in over 1s while sliding
                // down from 40 above to its rest position; later refreshes only replace the text.
                if (graph.infoTourTXT.text == string.Empty)
                {
                    RAZinfoTour();
                    graph.infoTourTXT.DOFade(1, 1);
                    graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y, 1f);
                }
                graph.infoTourTXT.text = ID_univers;

                updateTauxHP();
            }
            else
            {
                // With no tower the bars and percentage are zeroed.
                graph.etatTourCadre.fillAmount = 0f;
                graph.etatTour.fillAmount = 0f;
                graph.tauxHP.text = string.Empty;

                if (graph.infoTourTXT.text == string.Empty)
                {
                    graph.infoTourTXT.DOFade(0, 1);
                    graph.infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 1).OnComplete(RAZinfoTour);
                }
            }
        }
    }

    /// <summary>
    /// Moves the bar 0.01 per call toward hp/100; with hp 60 and fill 0.55 it needs five calls. The
    /// percentage is the floor of fill times 100. Skipped during the fill tween, before animEnded,
    /// or with no tower.
    /// </summary>
    public void updateTauxHP()
    {
        if (!fastUpdateHPtext && animEnded && IDUniv_tour_aff != -1)
        {
            if (graph.etatTour.fillAmount > Tour.getByID(IDUniv_tour_aff).hp / 100f)
            {
                graph.etatTour.fillAmount -= 0.01f;
            }
            if (graph.etatTour.fillAmount < Tour.getByID(IDUniv_tour_aff).hp / 100f)
            {
                graph.etatTour.fillAmount += 0.01f;

            }
            // The frame mirrors the bar's fill.
            graph.etatTourCadre.GetComponent<Image>().fillAmount = graph.etatTour.fillAmount;
            graph.tauxHP.text = Mathf.FloorToInt(graph.etatTour.fillAmount * 100) + "%";
        }
    }

    /// <summary>
    /// Makes the info text invisible and empty and parks it 40 above its rest position, the
    /// starting point MAJ_info slides it from.
    /// </summary>
    public void RAZinfoTour()
    {
        graph.infoTourTXT.DOFade(0, 0);
        graph.infoTourTXT.text = string.Empty;
        graph.tauxHP.text = string.Empty;
        graph.infoTourTXT.transform.localPosition = new Vector2(posInfoTour.x, posInfoTour.y + 40f);

    }

    /// <summary>
    /// Tweens both bars to hp/100, the frame 0.2s sooner: speed 1 gives 0.8s for the frame and 1s
    /// for the bar. end clears the flag when the bar's tween completes. Needs a valid displayed
    /// tower.
    /// </summary>
    public void remplissageImmediatHP(float speed)
    {
        fastUpdateHPtext = true;
        graph.etatTourCadre.DOFillAmount(Tour.getByID(IDUniv_tour_aff).hp / 100f, speed - 0.2f);
        graph.etatTour.DOFillAmount(Tour.getByID(IDUniv_tour_aff).hp / 100f, speed).OnComplete(end);
    }

    void end()
    {
        fastUpdateHPtext = false;
    }

    #region anim
    public void callAnimPriseControleON()
    {
        // Needs a visible window, a tower, no search, the tower's blip flag and animEnded.
        if (isVisible())
        {
            if (IDUniv_tour_aff != -1 && !recherche_en_cours && Tour.getByID(IDUniv_tour_aff).blipPriseDeControle && animEnded)
            {
                // The colour is the dominant camp's unless that camp already activated the tower,
                // in which case the minor camp's colour is used.
                if (Tour.getByID(IDUniv_tour_aff).energieProfile.getCampDominant_name() != Tour.getByID(IDUniv_tour_aff).activation)
                {
                    graph.Tour3D.setUpcomingColor(getCampDominant().towerColorSuperscan);
                }
                else
                {
                    graph.Tour3D.setUpcomingColor(getCampMineur().towerColorSuperscan);
                }
                graph.Tour3D.animActivation();
            }
        }
    }
    public void callAnimPriseControleOFF()
    {
        if (isVisible())
        {
            if (IDUniv_tour_aff != -1 && !recherche_en_cours && Tour.getByID(IDUniv_tour_aff).blipPriseDeControle && animEnded)
            {
                // The tower fades to the colour of the camp that activated it.
                graph.Tour3D.setUpcomingColor(Camps.getByName(Tour.getByID(IDUniv_tour_aff).activation).towerColorSuperscan);
                graph.Tour3D.animDesactivation();
            }
        }
    }
    #endregion
    public void callSonPriseControle()
    {
        // The sound plays only for towers with the blip flag, whether or not the window is open.
        if (IDUniv_tour_aff != -1 && Tour.getByID(IDUniv_tour_aff).blipPriseDeControle)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);
        }
    }
    public void alertedesactivation(int IDtour_se_desactivant)
    {
        // Ignored when etat is 0, for a different tower, during a search, or before scannFin has
        // run.
        if (this.etat != 0 && IDUniv_tour_aff == IDtour_se_desactivant && !recherche_en_cours && animEnded)
        {
            suiteX();
        }
    }

    /// <summary>
    /// Clears the sigil, recolours to the activating camp and plays the deactivation animation and
    /// sound; needs a valid displayed tower.
    /// </summary>
    public void suiteX()
    {
        graph.xanasigle.Effacer();
        graph.Tour3D.setUpcomingColor(Camps.getByName(Tour.getByID(IDUniv_tour_aff).activation).towerColorSuperscan);
        graph.Tour3D.animDesactivation();
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTourDesactivation);

    }
}
