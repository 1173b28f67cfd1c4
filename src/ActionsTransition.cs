/*
 * Runs a window made of selectable cases. Cases 5 to 8 carry the fixed labels "sectors", "devirt",
 * "diffvirt" and "virt". The other cases hold the names of LG that are transferred, scanned,
 * virtualized or at the frontier. Selecting a case goes through casevirt, which stores
 * caseAffichee and nomLG_choisi and then switches the animators, the scan card
 * (ActionsF.carteScannTrans), the sector view and the DNA analysis panel to match. Scan, virt and
 * devirt requests check the procedure flags in GameScene.gProcedures and the target held in
 * GameScene.gVirtData before acting. The end* methods then finish each flow: endAnimVirt, for
 * example, creates a guide for each name in VarG.scannliste. initialisation must run before
 * anything else, because every other method reaches the interface through graph and several scene
 * objects it looks up.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Linq;
using DG.Tweening;

/// <summary>
/// Overrides the ActionsF window hooks (initialisation, the open and close stages,
/// updateTimersFast). Code elsewhere in this class reaches the shared instance through
/// ActionsF.transition.
/// </summary>
public class ActionsTransition : ActionsF
{
    /// <summary>
    /// Set in initialisation from the window prefab. Every method that touches the interface reads
    /// it, so nothing here works before initialisation has run.
    /// </summary>
    public FTransitionPrefab graph; //enfin, le graphisme associé à la fenetre
    private int idInterval = 0;
    /// <summary>
    /// Index of the case last accepted by casevirt. Values 5 to 8 are the special cases, and both
    /// UpdateTextesCases and shouldCardBeReduced branch on it.
    /// </summary>
    public int caseAffichee = 0; //0 = aucune case selectionnée
    /// <summary>
    /// Case that onOpenStarted selects on the next opening. It is reset to 0 right after use, so a
    /// forced case applies to one opening only.
    /// </summary>
    private int forceCaseVirtOpen = 0;//0 = aucune case à ouvrir

    /// <summary>
    /// Sector currently shown in the "sectors" case; null means none. displaySector sets it, and
    /// opening or closing the window clears it.
    /// </summary>
    public Territoire sectorDisplayed;

    /// <summary>
    /// Blocks a second virtualiser start while one is running. Only terminer_virt clears it.
    /// </summary>
    private bool virtInProgress = false;

    /// <summary>
    /// When true, endAnimVirt, endAnimDevirt, terminer_devirt (with an empty list) and
    /// distantClosure close the window through fermer.
    /// </summary>
    public bool autoCloseVirtDevirt=false;

    /// <summary>
    /// Looked up by name in initialisation. majEffacement writes shader values on the material of
    /// its TransLG.LGModel.
    /// </summary>
    [HideInInspector]
    public GameObject transLG;

    /// <summary>
    /// The y component of the "_centralspot2" shader vector, read once in initialisation.
    /// majEffacement uses it as the rest offset. Being static, it is shared by all instances.
    /// </summary>
    private static float baseDecalage;

    /// <summary>
    /// Name of the LG shown in the selected case, or empty when that case holds a special label or
    /// nothing. casevirt rewrites it on each call, and the DNA, frontier and refresh methods do
    /// nothing while it is empty.
    /// </summary>
    public string nomLG_choisi = string.Empty;

    public AudioSource channel = new AudioSource();

    /// <summary>
    /// Previous chargeTotale seen by updateFrontCharge. The charge sound plays only when the value
    /// has changed since the last call.
    /// </summary>
    private float lastSavedCharge = 0;
    /// <summary>
    /// Together with lastDisplayedLG, records the DNA mode and LG last handled by casevirt. The two
    /// are compared before the analysis panel is rebuilt, and killDna resets both.
    /// </summary>
    private DnaModes lastDisplayedDnaMode;
    /// <summary>
    /// Mode the analysis panel is built for. It is copied from the LG's dna_getState in casevirt,
    /// and updateTimersFast and endAnalysis branch on it.
    /// </summary>
    public DnaModes dnaMode = DnaModes.nothing;
    private string lastDisplayedLG = string.Empty;
    public bool isDnaCurrentlyDisplayed = false;

    /// <summary>
    /// Passes every argument unchanged to the ActionsF constructor. All window setup happens later
    /// in initialisation.
    /// </summary>
    public ActionsTransition(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp,  crdX,  crdY,  Nfenetre,  LYOKOCONNECTneed, sizeX, sizeY)
    {

    }
    //à la création du jeu
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        // Every later access to the window's widgets goes through this component, so this
        // assignment has to come first.
        graph = fenetreGameObject.GetComponent<FTransitionPrefab>();
        graph.frontiereCarreauxSept.relatedAudioSource = audioSourceFenetre;
        graph.adnMix.Play("adnOff");


        // The map camera is found by name, its Camera and H_camera components are enabled, and the
        // object is then deactivated. casevirt turns it on for cases 5 to 8 and off for the other
        // cases.
        graph.camera_LyokoMap = GameObject.Find("RTCam_LyokoMap");
        graph.camera_LyokoMap.GetComponent<Camera>().enabled = true;
        graph.camera_LyokoMap.GetComponent<H_camera>().enabled = true;
        graph.camera_LyokoMap.gameObject.SetActive(false);


        // GameObject.Find only returns active objects, so these analysis models must be active in
        // the scene at this point. Most of them are hidden again at the end of this method.
        graph.analysisEnsemble.basic3D = GameObject.Find("analysisBasic3D");
        graph.analysisEnsemble.bugEarthCode3D = GameObject.Find("analysisbugEarthCode3D");
        graph.analysisEnsemble.exchange3D = GameObject.Find("analysisExchange3D");
        graph.analysisEnsemble.confusion3D = GameObject.Find("analysisConfusion3D");
        graph.analysisEnsemble.fusion3D = GameObject.Find("analysisFusion3D");

        graph.separatedSectorElements = GameObject.Find("SeparatedSectorElements");
        // Mesh filter that changeSectorByAnim fills with the mesh of the displayed sector.
        graph.sectorMeshFilter = GameObject.Find("3D_sectorMeshSeparated").GetComponent<MeshFilter>();

        transLG = GameObject.Find("transLG");


        // Starting with no sector means the first displaySector call takes its "start" branch
        // rather than the reverse one.
        sectorDisplayed = null;
        graph.separatedSectorElements.SetActive(false);

        graph.choiceLG.CallInit();



        // The background animator is switched on here because displaySector, virtualiser and
        // casevirt all call Play on it.
        if (!graph.virtFond.GetComponent<Animator>().enabled)
        {
            graph.virtFond.GetComponent<Animator>().enabled = true;
        }

        // Each inside-sector camera image starts transparent so that changeSectorByAnim can fade
        // it in.
        for (int i=0;i< graph.camSectorInsideListe.Count;i++)
        {
            graph.camSectorInsideListe[i].GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
        }
        // A zero-duration fade makes the green sector bar transparent at once. endChangeSector
        // fades it in later.
        graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);

        // Reads the shader offset before any call to majEffacement overwrites the material vector.
        baseDecalage = transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.GetVector("_centralspot2").y;

        // Hides the render cameras and analysis models until casevirt shows the ones the selected
        // LG needs.
        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
        graph.analysisEnsemble.basic3D.SetActive(false);
        graph.analysisEnsemble.exchange3D.SetActive(false);
        graph.analysisEnsemble.confusion3D.SetActive(false);
        graph.analysisEnsemble.fusion3D.SetActive(false);
        graph.analysisEnsembleObj.SetActive(false);
    }
    //method qui démarre à l'appel des fenetres (au tout début fermées, ou ouvertes par un message)
    public override void onOpenCall()
    {
        // Clearing the cached DNA mode and names makes the next casevirt build the analysis panel
        // from scratch.
        killDna();

        // Same bar adjustment as in scann_start. It runs only when BarreTransfert reports it has
        // moved.
        if (BarreTransfert.moved)
        {
            BarreTransfert.deplacementbarretransf();
        }
    }

    //à l'oppening de la fenêtre
    public override void onOpenStarted()
    {
        

        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
        // The scan card is reparented before it is opened a few lines below.
        ActionsF.carteScannTrans.setTheParent();
        graph.choiceLG.gameObject.SetActive(false);
        

        // Case texts must be current before the check below reads the text of case
        // forceCaseVirtOpen.
        updateCasesNoms();                           //FENETRE SCANN CARTE
        // isLyokoGuerrier guards the getByName call, so empty or special case texts never reach
        // it.
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[forceCaseVirtOpen].txtC.text)
            &&! LyokoGuerrier.getByName(graph.transfcases[forceCaseVirtOpen].txtC.text).isTransf())
        {
            ActionsF.carteScannTrans.scannedWhenOpen = true; //si cette case contient un nom de LG non transferé, alors c'est la case initiale devant être scannée
        }
        ActionsF.carteScannTrans.ouvrir();
        graph.choiceLG.gameObject.SetActive(false);


        graph.cbvert.Play("cbVertanimOff");
        graph.pouls.gameObject.SetActive(false);
        graph.tableauxBleus.gameObject.SetActive(true);
        graph.tableauxJauges.StopCoroutine("AnimationTableaux");
        graph.tableauxJauges.gameObject.SetActive(false);
        graph.virtFond.gameObject.SetActive(false);
        graph.anomalie.SetActive(false);
        // Clears any virt target left from a previous session. The UpdateTextesCases call below
        // therefore shows no stale coordinates.
        GameScene.gVirtData.raz();

        sectorDisplayed = null;
        graph.sectorMeshFilter.sharedMesh = null;
        graph.surlum.SetActive(true);
        UpdateTextesCases();

        // Selects the forced case without selection messages (second argument false), then resets
        // the forced case so the next opening starts on case 0.
        casevirt(forceCaseVirtOpen, false);
        setForceCaseVirt_OnOpening(0);
    }

    public void setForceCaseVirt_OnOpening(LyokoGuerrier LG)
    {
        // getCaseVirt_toGo gives -1 when no case shows the LG or a scan is running, and Max turns
        // that into case 0. For example, an LG shown on case 2 gives 2, and an LG shown nowhere
        // gives 0.
        forceCaseVirtOpen= Mathf.Max(0, getCaseVirt_toGo(LG));
    }

    public void setForceCaseVirt_OnOpening(int a)
    {
        forceCaseVirtOpen = a;
    }

    //après l'oppening de la fenetre
    public override void onOpenFinished()
    {
        // Until this runs, the commands that test transition.etat only answer with msg_pas_init.
        GameScene.gProcedures.transition.initialiser(); //on active la procédure

    }

    //à la fermeture de la fenetre
    public override void onCloseStarted()
    {
        // Teardown order: close the card, reset a running diffvirt, end the virt and transition
        // procedures with messages, then drop the cached DNA display.
        ActionsF.carteScannTrans.fermer();

        
        if (GameScene.gProcedures.diffvirt.isActivated())
        {
            DiffVirtManager.raz();
        }
        GameScene.gProcedures.virt.terminer(true);
        GameScene.gProcedures.transition.terminer(true);
        killDna();
        
    }

    //à la fermeture totale de la fenetre
    public override void onCloseFinished()
    {
        // Clearing the scan flag on close keeps a scan cut short by closing from blocking casevirt
        // and getCaseVirt_toGo at the next opening.
        VarG.scannencours = false;
        graph.surlum.SetActive(false);
        graph.casetextebas.speed = 1.5f;
        graph.casetextevirt.speed = 1.5f;
        icvertanim(true);
        // Ends any virt procedure without a message and clears virtInProgress so a later
        // virtualiser call can start.
        terminer_virt(false);
        sectorDisplayed = null;
        // Scanner.viderEnScan runs after the scan flag has already been cleared above.
        Scanner.viderEnScan();

        graph.choiceLG.RTCam_LG_virt.SetActive(false);
        graph.choiceLG.RTCam_LG_virtComplete.SetActive(false);
    }

    //mettre à jour les textes
    public void updateCasesNoms()
    {
        // i walks over every case, while j counts the active LG written so far. Active LG are
        // packed into the first cases in list order. Since j never exceeds i, a name written to
        // case j is not wiped by a later pass.
        int i = 0;
        int j = 0;
        foreach (TransfCase a in graph.transfcases)
        {
            // The selection highlight follows caseAffichee, whatever the case holds.
            if(i== caseAffichee)
            {
                graph.transfcases[i].caseSelect();
            }
            else
            {
                graph.transfcases[i].caseUnSelect();
            }
            // Cases 8, 7, 6 and 5 always get their fixed labels. Every other index is first
            // emptied and then possibly filled.
            if (i == 8)
            {
                a.txtC.text = "virt";                        //cases spéciales en dernier (x5)
            }
            else if (i == 7)
            {
                a.txtC.text = "diffvirt";
            }
            else if (i == 6)
            {
                a.txtC.text = "devirt";
            }
            else if (i == 5)
            {
                a.txtC.text = "sectors";
            }
            else
            {
                a.txtC.text = string.Empty;
                if (i < LyokoGuerrier.liste.Count)
                {
                    // LG index i is checked against index i of the case list only to bound it; its
                    // name lands on case j. Example: liste [A idle, B scanned, C transferred]
                    // gives case 0 "B" lit for scan, case 1 "C" lit for transfer, and case 2
                    // empty.
                    LyokoGuerrier currentLG = LyokoGuerrier.liste[i];
                    a.illumineOff();
                    if (currentLG.isTransf() || currentLG.isScann() || currentLG.isVirt() || currentLG.isFront())
                    {
                        graph.transfcases[j].txtC.text = currentLG.nom;
                        // Light priority: a scanned LG gets the scan light, a virtualized or
                        // frontier LG the virt light, and a transferred-only LG the transfer
                        // light.
                        if (currentLG.isScann())
                        {
                            graph.transfcases[j].illumineScann();
                        }
                        else if (currentLG.isVirt() || currentLG.isFront())
                        {
                            graph.transfcases[j].illumineVirt();
                        }
                        else
                        {
                            graph.transfcases[j].illumineTransf();
                        }
                        j++;
                    }
                    else
                    {
                        a.illumineOff();
                    }
                    
                }
                else
                {
                    a.illumineOff(); 
                }
                


            }
            i++;
        }
        
    }

    public void endAnimScan()
    {
        // Clears the flag that scannexecut set. Until this runs, casevirt refuses any selection.
        VarG.scannencours = false;
        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
        graph.icperso.Play("icPersoAnimOnScan");

    }

    /// <summary>
    /// Returns the first case whose text equals LG.nom, or -1. The search is skipped entirely while
    /// a scan is running, and withMessage controls whether that refusal is reported.
    /// </summary>
    public int getCaseVirt_toGo(LyokoGuerrier LG, bool withMessage=true)
    {
        int i = -1;
        if (!VarG.scannencours)
        {
            int j = 0;
            foreach (TransfCase a in graph.transfcases)
            {
                if (a.txtC.text == LG.nom)
                {
                    i = j;
                    break;
                }
                j++;
            }
        }
        else if(withMessage)
        {
            MSG.aff2(MSG.getWord("scanIndispo") + "- " + MSG.getWord("autreScan"), MSGcolor.grey);
        }
        return i;
    }

    public void executDNA(string nomperso2 = "", bool canAutoOpen=false, bool orClose = true)
    {
        LyokoGuerrier LG = LyokoGuerrier.getByName(nomperso2);
        // Nothing happens until the LG's DNA has been analyzed; otherwise the "needsAnalyze"
        // anomaly is raised.
        if (LG.dna_analyzed)
        {
            if (ActionsF.transition.isOpen(false) || canAutoOpen) //si la fenetre est ouverte OU autoOpen est autorisé
            {
                // With canAutoOpen, the window is opened first so that the case lookup below runs
                // on current case texts.
                if (!ActionsF.transition.isOpen(false))
                {
                    ActionsF.transition.execution(false);
                }
                int i = getCaseVirt_toGo(LG);
                if (i != -1)  //on peut executer
                {
                    // Toggles affichageADN. Turning it on needs a virtualized or frontier LG.
                    // Turning it off happens only when orClose is true; otherwise a second request
                    // leaves the panel open.
                    if (!LG.affichageADN)
                    {
                        if (LG.isFront() || LG.isVirt())
                        {
                            LG.affichageADN = true;
                            // casevirt reads affichageADN, so the flag has to be set before this
                            // call for the panel to be built.
                            casevirt(i, false);
                            graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");

                        }
                        else
                        {
                            MSG.aff2(LG.nom + " " + MSG.getWord("noVirt"), MSGcolor.grey);
                        }

                    }
                    else if (orClose)
                    {
                        LG.affichageADN = false;
                        casevirt(i, true);
                    }
                }
            }
            else
            {
                GameScene.gProcedures.transition.msg_pas_init();
            }
        }
        else
        {
            ActionsAnomalie.executionMultiple("needsAnalyze");
        }
    }

    /// <summary>
    /// Re-runs casevirt on the current case to refresh the display. It does nothing when no LG is
    /// selected, and it passes no message flag.
    /// </summary>
    public void forceUpdateCaseVirt()
    {
        if (ActionsF.transition.isOpen(false) && nomLG_choisi != string.Empty)
        {
            casevirt(caseAffichee);
        }
    }
    
    /// <summary>
    /// Same refresh as forceUpdateCaseVirt, but it reports that the transition procedure is not
    /// initialised when the window is closed.
    /// </summary>
    public void affadnExchange()
    {
        if (ActionsF.transition.isOpen(false))
        {
            if (nomLG_choisi != string.Empty)
            {
                casevirt(caseAffichee); 
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    public void scannexecut(string nomperso2 = "" ,  bool canAutoOpen = false)
    {
        // The window must be open, or canAutoOpen must allow opening it here.
        if (ActionsF.transition.isOpen(false)  || canAutoOpen) //si la fenetre est ouverte OU autoOpen est autorisé
        {
            if (!ActionsF.transition.isOpen(false))
            {
                ActionsF.transition.execution(false);
            }
            LyokoGuerrier LG = LyokoGuerrier.getByName(nomperso2);
            int i = getCaseVirt_toGo(LG);
            if (i !=  -1)  //on peut executer
            {
                // A scan starts only for an LG that is not scanned, at the frontier or
                // virtualized; each refusal has its own message.
                if (!LG.isScann() && !LG.isFront())
                {
                    if (!LG.isVirt())
                    {
                        // The case is selected before VarG.scannencours is set, because casevirt
                        // refuses any selection while that flag is true.
                        casevirt(i, true);


                        VarG.scannencours = true;

                        graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu");

                        ActionsF.carteScannTrans.scanner();

                        graph.choiceLG.setCostume(LG.getCostumeName());
                        graph.choiceLG.transLG_anim.Play("TransLG_scan");
                        graph.choiceLG.transLG.StartRotationNoRewind();

                        // After LG.scanner changes the LG's state, updateCasesNoms relights the
                        // cases so this one shows the scan light.
                        LG.scanner();
                        updateCasesNoms();

                    }
                    else
                    {
                        MSG.aff2(LG.nom + " " + MSG.getWord("dejaScanVirt"), MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.aff2(LG.nom + " " + MSG.getWord("dejaScan"), MSGcolor.grey);
                }
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    /// <summary>
    /// Both branches are empty, so calls such as the one in onCloseFinished have no effect.
    /// </summary>
    public void icvertanim(bool b)
    {
        if (!b)
        {
        }
        else
        {

        }
    }

    public void virtualiser()
    {
        // Checks run in order: transition procedure on, virt procedure on, Carthage access when
        // the target is Carthage, no virt already running, and at least one scanned name.
        if (GameScene.gProcedures.transition.etat)   //si la fenetre est en cours d'utilisation
        {
            if (GameScene.gProcedures.virt.etat)
            {
                if(GameScene.gVirtData.territoire == VarG.carthage && !GameScene.gProcedures.carthageAccess.etat)
                {
                    GameScene.gProcedures.carthageAccess.msg_pas_init();
                }
                else if (!virtInProgress)
                {
                    if (VarG.scannliste.Count > 0)
                    {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyoko_anm");
                        
                        // Set after the animation starts. It stays true until terminer_virt, which
                        // endAnimVirt and onCloseFinished call.
                        virtInProgress = true;
                        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonVirt);

                    }
                    else
                    {
                        MSG.aff2(MSG.getWord("virtualization") + " " + MSG.getWord("indispo") + ": " + MSG.getWord("noScann"), MSGcolor.grey);
                        // An empty scan list gives both a message and the "erreurCoordonnées"
                        // anomaly.
                        ActionsAnomalie.executionMultiple("erreurCoordonnées");
                    }
                }
            }
            else
            {
                GameScene.gProcedures.virt.msg_pas_init();
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }
    public void callVirtIllumination()
    {
        foreach (string a in VarG.scannliste)
        {
            // return_scannerid maps each scanned name to the scanner index that camListe is laid
            // out by, so the camera of every scanner in use is lit.
            graph.camListe[ActionsF.scanners.return_scannerid(a)].GetComponent<Animator>().Play("scanCamIlluminer");
        }
        // Plays the card's reverse appearance from its first frame (layer -1, time 0).
        ActionsF.carteScannTrans.graph.anim.Play("carteGraphVirt_appearReverse", -1, 0);
    }

    public void endAnimDevirt()
    {
        // The devirt list is emptied before the optional close, so a closed window holds no
        // pending devirt names.
        VarG.devirtliste.Clear();
        if (autoCloseVirtDevirt)
        {
            fermer();
        }
    }

    //fin de l'animation de virt
    public void endAnimVirt()
    {
        // The virt is completed only when the window state is 1. The autoClose check at the end
        // runs either way.
        if (etat == 1)  //on termine la procédure virt
        {
            bool skipZoneCheck = false;
            bool bugCoord = false;
            // The target is resolved in priority order: tower, then LG, then overvehicle. Each
            // sets coordinates and territory through SetAll. An LG that is no longer virtualized,
            // or an overvehicle that is not materialized, is dropped, and the checks below skip
            // that branch.
            if (GameScene.gVirtData.tour != null)
            {
                Debug.Log("tourTypeSecteur " + GameScene.gVirtData.tour.type_secteur);
                GameScene.gVirtData.SetAll(GameScene.gVirtData.tour.getPosToVirt(), GameScene.gVirtData.tour.type_secteur, GameScene.gVirtData.tour);
            }
            else if (GameScene.gVirtData.lg != null)
            {
                if (GameScene.gVirtData.lg.isVirt())
                {
                    GameScene.gVirtData.SetAll(GameScene.gVirtData.lg.getGuide().getPosToVirt(), GameScene.gVirtData.lg.getGuide().getTerritoire());
                }
                else
                {
                    GameScene.gVirtData.lg = null;
                }
            }
            else if (GameScene.gVirtData.overv != null)
            {
                if (GameScene.gVirtData.overv.isMater())
                {
                    GameScene.gVirtData.SetAll(GameScene.gVirtData.overv.getGuide().getPosToVirt(), GameScene.gVirtData.overv.getGuide().getTerritoire());
                }
                else
                {
                    GameScene.gVirtData.overv = null;
                }
            }
            // An unusable territory (missing, being destroyed or unavailable) sends every scanned
            // LG to the frontier with "erreurSectorVirt" instead of creating guides.
            if (GameScene.gVirtData.territoire != null && !GameScene.gVirtData.territoire.isInDestruction && !GameScene.gVirtData.territoire.getIndispo())
            {
                if (GameScene.gVirtData.lg != null)
                {
                    // Joining a virtualized LG that is conscious, not under control and whose
                    // guide is not paralysed skips the no-virt zone test below.
                    if (GameScene.gVirtData.lg.isVirt()&& !GameScene.gVirtData.lg.isInconscient() && !GameScene.gVirtData.lg.controleXana && !GameScene.gVirtData.lg.getGuide().paralysie)
                    {
                        skipZoneCheck = true;
                    }
                }

                if (GameScene.gVirtData.territoire != VarG.carthage && !skipZoneCheck)
                {
                    // Any tower activated by "xana" whose no-virt zone holds the target world
                    // coordinate sets bugCoord. Every scanned LG then lands at a random spot with
                    // the "ErrorNoVirtZone" anomaly.
                    foreach (Tour t in GameScene.gVirtData.territoire.listeTours)
                    {
                        if (t.isActivatedBy("xana") && t.isInNoVirt(GameScene.gVirtData.getCrdWorld()))
                        {
                            bugCoord = true;
                            Debug.Log("INSIDE NO VIRT ZONE, GO TO RANDOM");
                            break;
                        }
                    }
                }

                string lastNom = string.Empty;
                string currentNom ;
                for (int i = VarG.scannliste.Count - 1; i >= 0; i--) //inverse pour permettre la retouche COORD d'un virt précédent concernant le même secteur
                {
                    currentNom = VarG.scannliste[i];

                    if (GameScene.gVirtData.territoire == VarG.carthage)
                    {

                    }
                    else if (bugCoord)
                    {
                        randomVirt(GameScene.gVirtData.territoire, currentNom);
                        ActionsAnomalie.executionMultiple("ErrorNoVirtZone");
                    }
                    else if (GameScene.gVirtData.tour != null)
                    {
                        if (!GameScene.gVirtData.tour.getIndispo())
                        {
                            // Tower numbers are 1-based in CRDManager.c here, so ID_de_secteur 0
                            // targets tower 1. An unavailable tower falls back to randomVirt with
                            // "erreurCrdVirt".
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(currentNom, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.tour.ID_de_secteur + 1));
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, currentNom);
                            ActionsAnomalie.executionMultiple("erreurCrdVirt");                           
                        }
                    }
                    else if (GameScene.gVirtData.lg != null)
                    {
                        if (GameScene.gVirtData.lg.isVirt())
                        {
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(currentNom, CRDManager.c(GameScene.gVirtData.lg));
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, currentNom);
                            ActionsAnomalie.executionMultiple("erreurCrdVirt");
                        }
                    }
                    else if (GameScene.gVirtData.overv != null)
                    {
                        if (GameScene.gVirtData.overv.isMater())
                        {
                            EndGameStats.nbVirt++;
                            LyokoGuide.create(currentNom, CRDManager.c(GameScene.gVirtData.overv));
                        }
                        else
                        {
                            randomVirt(GameScene.gVirtData.territoire, currentNom);
                            ActionsAnomalie.executionMultiple("erreurCrdVirt");
                        }
                    }
                    else //coordonnees
                    {
                        // Plain coordinates: the guide is created from the territory and the local
                        // coordinate kept in gVirtData.
                        Debug.Log("problème coordonnees?" + GameScene.gVirtData.getCrdLocal());
                        EndGameStats.nbVirt++;
                        LyokoGuide.create(currentNom, CRDManager.c(GameScene.gVirtData.territoire, GameScene.gVirtData.getCrdLocal()));
                    }


                    // The previous name goes along so Xana.manipulateDNA_whenVirt can pair LG.
                    // Example: scannliste [A, B] is walked B first, with lastNom empty, then A
                    // with lastNom "B".
                    checkDnaManip(currentNom, lastNom);
                    lastNom = currentNom;
                    


                }
            }
            else
            {
                for (int i = 0; i < VarG.scannliste.Count; i++)
                {
                    LyokoGuerrier.getByName(VarG.scannliste[i]).setInFrontiere(true, "erreurSectorVirt");
                }
            }
            // Ends the virt procedure with its message and clears virtInProgress, whichever branch
            // ran above.
            terminer_virt(true);
        }
        if (autoCloseVirtDevirt)
        {
            fermer();
        }
    }

    /// <summary>
    /// Random.Range(0, 9) on ints gives 0 to 8, so a setting of v succeeds when the draw is below
    /// 2v. Example: v = 2 accepts 0 to 3, a 4-in-9 chance, and v ≥ 5 succeeds on every draw. The
    /// Xana branch is only tried when the fusion setting is 0 or a fusion has already been
    /// triggered.
    /// </summary>
    public static void checkDnaManip(string nomScan, string lastScan)
    {
        if (SavedPreferences.dnaFusion.currentValue > 0 && !VarG.fusionDnaTriggered)
        {
            if (UnityEngine.Random.Range(0, 9) < SavedPreferences.dnaFusion.currentValue * 2)
            {
                LyokoGuerrier.getByName(nomScan).dna_setState(DnaModes.fusion, false);
                ActionsAnomalie.executionMultiple("dnaFusedError");
                // Once set, later calls skip the fusion branch and only the Xana branch can run.
                VarG.fusionDnaTriggered = true;//pour eviter les redondances si plusieurs virts à la suite.
            }
        }
        else if (SavedPreferences.xanaDnaManipulation.currentValue > 0)
        {
            if (UnityEngine.Random.Range(0, 9) < SavedPreferences.xanaDnaManipulation.currentValue * 2)
            {
                Xana.manipulateDNA_whenVirt(nomScan, lastScan);
            }
        }
    }

    public void randomVirt(Territoire s, string nomScan, bool isDiffvirt = false)
    {
        // Counts the landing as a diffvirt or a normal virt for end-game stats before the position
        // search.
        if (isDiffvirt)
        {

            EndGameStats.nbVirtDiff++;
        }
        else
        {

            EndGameStats.nbVirt++;
        }

        Debug.Log("RANDOMvirt");
        // Dropping the tower, LG and overvehicle targets leaves only the territory and
        // coordinates, which is what the guide below is built from.
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.territoire = s;

        bool goodPos = true;
        int l = 0;
        // Up to 1000 tries of integer X in -400..400 and Z in -250..250 (int Range excludes the
        // upper bound). A try is rejected when it falls in the no-virt zone of a tower activated
        // by "xana". If every try fails, the last one drawn is kept.
        for (l = 0; l < 1000; l++)
        {
            goodPos = true;
            GameScene.gVirtData.SetAll(new Vector3(Mathf.FloorToInt(UnityEngine.Random.Range(-400, 401))
                        , 0
                        , Mathf.FloorToInt(UnityEngine.Random.Range(-250, 251))), s.Id);

            foreach (Tour t in s.listeTours)
            {
                if (t.isActivatedBy("xana") && t.isInNoVirt(GameScene.gVirtData.getCrdWorld()))
                {
                    goodPos = false;
                    break;
                }
            }
            if (goodPos)
            {
                Debug.Log("randomVirt found after " + l + " attempts");
                break ;
            }
        }
        // Y is forced to 100 and SetAll is called again with the chosen X and Z, so the guide is
        // created at that height.
        GameScene.gVirtData.coordonneesY = 100;
        GameScene.gVirtData.SetAll(new Vector3(GameScene.gVirtData.coordonneesX, GameScene.gVirtData.coordonneesY, GameScene.gVirtData.coordonneesZ), s.Id);
        LyokoGuide.create(nomScan, CRDManager.c(GameScene.gVirtData.territoire.Nom, GameScene.gVirtData.getCrdLocal()));
    }

   

    public void displaySector(Territoire t)
    {
        // With a sector already shown, the new one is stored, the set animation plays in reverse
        // and the inside cameras fade out over 1.2 s. Otherwise the cameras are made transparent
        // at once and the start animation plays from its first frame.
        if (sectorDisplayed != null)
        {
            sectorDisplayed = t;
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSetReverse_anm");
            foreach (GameObject g in graph.camSectorInsideListe)
            {
                g.GetComponent<RawImage>().DOFade(0, 1.2f);
            }
        }
        else
        {
            sectorDisplayed = t;
            foreach (GameObject g in graph.camSectorInsideListe)
            {
                g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
            }

            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStart_anm", -1, 0);
        }
    }

    /// <summary>
    /// Needs sectorDisplayed to be non-null, since it reads its Nom.
    /// </summary>
    public void changeSectorByAnim()
    {
        graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonAnalyseSector);
        
        foreach (GameObject g in graph.camSectorInsideListe)
        {
            // DOKill stops a fade-out still running from displaySector, so the fade-in is not
            // overridden.
            g.GetComponent<RawImage>().DOKill();
            g.GetComponent<RawImage>().DOFade(1, 1.2f);
        }
        // The sector mesh is the first filter named "3D_" plus the sector name. With no match, the
        // mesh stays as it was.
        foreach (MeshFilter a in graph.sectorMeshFilterListe)
        {
            if (a.name == "3D_" + sectorDisplayed.Nom)
            {
                graph.sectorMeshFilter.sharedMesh = a.sharedMesh;
                break;
            }
        }
        // Refreshes the case 5 texts, which show whether the new sector's mater codes are
        // available.
        UpdateTextesCases();
    }

    public void endStartSector()
    {
        // Moves on to the set animation only when a sector has been chosen.
        if(sectorDisplayed != null)
        {
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm");
        }
    }

    public void endChangeSector()
    {
        // Runs only while the bar is hidden: it becomes transparent, is activated, then fades in
        // over 1 s. casevirt hides it again on each case change, so it reappears once per sector
        // change.
        if (!graph.virtFond.barretteVerteSector.gameObject.activeSelf)
        {
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);

            graph.virtFond.barretteVerteSector.gameObject.SetActive(true);
            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(1, 1);
        }
            
    }

    public void endAnalysis()
    {
        // With an LG selected, the correction bar is started, and the "manquant" mode gets the
        // problem sound and red strand while every other mode gets the success set. With no LG,
        // the panel and base model are hidden.
        if (nomLG_choisi != string.Empty)
        {
            graph.analysisEnsemble.dnaCorrectionBar.call();
            if (dnaMode == DnaModes.manquant)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_prb);
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisProblem");
                graph.analysisEnsemble.baseAdnMix2.Play("adnRedAnim");
            }
            else
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisEnd_ok);
                graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisOk", 0, -1);
                graph.analysisEnsemble.baseAdnMix2.Play("adnGreenAnim");
            }
        }
        else
        {
            graph.analysisEnsembleObj.SetActive(false);
            graph.analysisEnsemble.abase.SetActive(false);
            graph.analysisEnsemble.basic3D.SetActive(false);
        }



        
    }

    public void UpdateTextesCases(){

        // Only cases 5 to 8 write the two label texts; on the other cases they keep their last
        // values.
        if(caseAffichee==5)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("materCode") + " : ";
            if (sectorDisplayed != null)
            {
                if (sectorDisplayed.materCodesObtenus)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("dispo");
                }
                else
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("indispo");
                }
            }
            else
            {
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }
        if (caseAffichee == 6)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";
            graph.virtFond.nomCRD2.text = MSG.getName("scFrance2");

        }
        // For virt and diffvirt the territory comes first: Carthage shows the arena word, a tower
        // shows its 1-based number, and otherwise X and Z are shown. Example: ID_de_secteur 2
        // shows "tour 3". Without a territory, the LG or overvehicle name is shown, or nothing.
        if (caseAffichee == 7 || caseAffichee == 8)
        {
            graph.virtFond.nomCRD.text = MSG.getWord("crd") + " :";
            if (GameScene.gVirtData.territoire != null)
            {
                if (GameScene.gVirtData.territoire == VarG.carthage)
                {
                    graph.virtFond.nomCRD2.text = MSG.getWord("arena");
                }
                else if(GameScene.gVirtData.tour != null)
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit() + " "+MSG.getWord("tour")+" "+(GameScene.gVirtData.tour.ID_de_secteur + 1);
                }
                else
                {
                    graph.virtFond.nomCRD2.text = GameScene.gVirtData.territoire.getNomTraduit()+" "+GameScene.gVirtData.coordonneesX + " "+ GameScene.gVirtData.coordonneesZ;
                }
            }
            else if(GameScene.gVirtData.lg != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.lg.nom;
            }
            else if (GameScene.gVirtData.overv != null)
            {
                graph.virtFond.nomCRD2.text = GameScene.gVirtData.overv.nom;
            }
            else
            {
               
                graph.virtFond.nomCRD2.text = string.Empty;
            }
        }


    }

    public void terminer_virt(bool withMSG = true)
    {
        // Cleared even when the virt procedure is already off, so virtualiser is unblocked either
        // way.
        virtInProgress = false;
        if (GameScene.gProcedures.virt.etat)
        {
            GameScene.gProcedures.virt.terminer(withMSG);

        }
        else if (withMSG)
        {
            GameScene.gProcedures.virt.msg_pas_init();
        }
    }

    public void scann_start()
    {
        // The Lyoko connection is checked first, then the transition procedure. The bar adjustment
        // runs only when both are on.
        if (!ActionsF.connexionLyoko.etatConnexion)  //connexionLyoko pté coupée
        {
            MSG.aff2(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), MSGcolor.grey);
        }
        else if (GameScene.gProcedures.transition.etat)
        {
            if (BarreTransfert.moved)
            {
                BarreTransfert.deplacementbarretransf();
            }

        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }


    public void commencer_devirt()
    {
        // A devirt needs the transition procedure on, no virt procedure running, no localisation
        // in progress and at least one name in VarG.virtliste. Each failure has its own message.
        if (GameScene.gProcedures.transition.etat)
        {
            if (!GameScene.gProcedures.virt.etat)
            {
                if (!ActionsF.carteVirtuelle.localisation_en_cours)
                {
                    if (VarG.virtliste.Count > 0)
                    {
                        // execution(true) is called before the label texts are refreshed.
                        execution(true);
                        UpdateTextesCases();
                    }
                    else
                    {
                        MSG.aff2(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("AucunVirt"), MSGcolor.grey);
                    }
                }
                else
                {
                    MSG.aff2(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("locEnCours"), MSGcolor.grey);
                }
            }
            else
            {
                MSG.aff2(MSG.getWord("procDevirtImpo") + " - " + MSG.getWord("procVirtEnCours"), MSGcolor.grey);
            }
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
    }

    public void devirt_ajout(string n, bool devirtCodeTerre=false)
    {
        // Forwards to the shared ActionsF.transition instance rather than to this one.
        ActionsF.transition.devirtWaitEndConfirm(n);
    }

    public void devirtWaitEndConfirm(string nom)
    {
        // Confirms a devirt only while the transition procedure is on. The card is updated first,
        // then the scanner portraits and the case lights.
        if (GameScene.gProcedures.transition.etat)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            ActionsF.carteScannTrans.devirt(nom);
            MSG.aff2("devirt : " + nom, MSGcolor.blue);
            majCam();
            updateCasesNoms();
        }
        else
        {
            GameScene.gProcedures.transition.msg_pas_init();
        }
        
    }

    public void majCam()
    {
        // Covers scanners 0 to 2, so camListe needs at least three entries. A scanner with an
        // occupant shows that occupant's portrait sprite, and an empty one shows the void sprite.
        for (int i = 0; i < 3; i++)
        {
            if (Scanner.getScanner(i).id_int != string.Empty)
            {
                graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1);
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_" + Scanner.getScanner(i).id_int);
            }
            else
            {
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");
                graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim", -1, 1);
                graph.camListe[i].GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.camScanPortraits_sp, "sps_scanPortraits_void");
            }
            graph.camListe[i].GetComponent<Animator>().Play("scanCamAlphaAnim");
        }
    }

    
    //vider les coords precedentes dans le case86
    public void startCRD()
    {
        // An empty tower string clears the tower. raz then clears the rest of the target before
        // the virt procedure starts.
        choixTourVirt(string.Empty);
        GameScene.gVirtData.raz();
        GameScene.gProcedures.virt.initialiser(); //on active la procédure

        // Case 8 is selected with messages. casevirt does not cancel the virt procedure when the
        // target case is 8, so the procedure just started survives.
        casevirt(8, true);
    }
    public void setVirtCRD_lyokoguerrier(string LG)
    {
        startCRD();
        LyokoGuerrier l = LyokoGuerrier.getByName(LG);
        // Exactly one kind of target is kept and the others are nulled, because endAnimVirt and
        // UpdateTextesCases act on the first non-null one.
        GameScene.gVirtData.lg = l;
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.overv = null;
        UpdateTextesCases();
    }
    public void setVirtCRD_overv(string overvS, string tour)
    {
        startCRD();
        Overvehicule overv = Overvehicule.getByName(overvS);

        GameScene.gVirtData.overv = overv;
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.tour = null;
        UpdateTextesCases();
    }

    public void setVirtCRD_secteurTour(string sector, string tour)
    {
        startCRD();
        // The sector must be chosen first, because choixTourVirt reads gVirtData.territoire to
        // find the tower.
        choixSecteurVirt(sector);
        choixTourVirt(tour);
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        UpdateTextesCases();

    }

    public void setVirtCRD_secteurXYZ(string sector, float crdX, float crdY, float crdZ)
    {
        startCRD();
        GameScene.gVirtData.lg = null;
        GameScene.gVirtData.overv = null;
        GameScene.gVirtData.tour = null;
        // The sector comes before the coordinates, because choixXYZVirt passes the current
        // territory to SetAll.
        choixSecteurVirt(sector);
        choixXYZVirt(new Vector3(crdX, crdY, crdZ));
        UpdateTextesCases();
    }

    private void choixSecteurVirt(string a)
    {
        // An unknown sector name raises "territoireIndispoVirt" and leaves the territory as
        // startCRD left it.
        if (Territoire.isATerritoire(a))
        {
            GameScene.gVirtData.territoire = Territoire.getByName(a);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
            MSG.aff2(MSG.getWord("territoire") + " " + a.ToString() + " " + MSG.getWord("selected"), MSGcolor.blue);
        }
        else
        {
            ActionsAnomalie.executionMultiple("territoireIndispoVirt");
        }
    }

    private void choixTourVirt(string a)
    {
        int parsedInt;
        bool stringIsInt = int.TryParse(a, out parsedInt);
        // Accepts an empty or null string, or an integer below the global Tour.liste count. Any
        // other text gets no tower.
        if (a == null || a == string.Empty || (stringIsInt && parsedInt < Tour.liste.Count)) //null -> depuis appel DEBUG
        {
            if (GameScene.gVirtData.territoire == VarG.carthage)
            {
                // On Carthage any tower number maps to tower ID 40 after the "carthageVirtLimit"
                // message, while an empty string clears the tower.
                if (a == string.Empty || a == null)
                {
                    GameScene.gVirtData.tour = null;
                }
                else
                {
                    //sinon arrive via case virt
                    MSG.aff("carthageVirtLimit", MSGcolor.grey);

                    GameScene.gVirtData.tour = Tour.getByID(40);
                    MSG.aff2(MSG.getWord("tour") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
                }
            }
            else
            {
                // Elsewhere, the number must lie between 1 and the sector's tower count. Example:
                // "3" in a sector with 10 towers selects listeTours[2], and a number outside that
                // range leaves the tower unchanged.
                if (a == string.Empty)
                {
                    GameScene.gVirtData.tour = null;
                }
                else if (parsedInt >= 1 && parsedInt <= GameScene.gVirtData.territoire.listeTours.Count)
                {
                    // Tower numbers typed by the user start at 1, so 1 is subtracted to reach the
                    // list index. The number has been checked against this sector's tower count.
                    GameScene.gVirtData.tour = GameScene.gVirtData.territoire.listeTours[(Int16.Parse(a) - 1)];
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
                    MSG.aff2(MSG.getWord("tour") + " " + a + " " + MSG.getWord("selected"), MSGcolor.blue);
                }
            }
        }
        else
        {
            MSG.getWord("ErreurCoord");
        }
    }

    private void choixXYZVirt(Vector3 crdXYZ)
    {
        // Only logs when no territory is set; the coordinates are still stored.
        if (GameScene.gVirtData.territoire == null)
        {
            Debug.LogWarning("le territoire aurait du être défini à ce point");
        }
        // Choosing coordinates drops any tower, so endAnimVirt uses the coordinate branch.
        GameScene.gVirtData.tour = null;
        GameScene.gVirtData.SetAll(crdXYZ, GameScene.gVirtData.territoire);
        MSG.aff2(MSG.getWord("crd") + " " + GameScene.gVirtData.coordonneesX + " " + GameScene.gVirtData.coordonneesZ + " " + MSG.getWord("selected"), MSGcolor.blue);
    }


    public void terminer_devirt()
    {
        // For each pending devirt name, the matching scanner camera is lit and the scanner is
        // emptied when one carries that name. The list is cleared afterwards. With an empty list,
        // the window just closes when autoCloseVirtDevirt is set.
        if (VarG.devirtliste.Count > 0)
        {
            for (int v = 0; v < VarG.devirtliste.Count; v++)
            {
                string nom_de_liste = VarG.devirtliste[v];
                graph.camListe[ActionsF.scanners.return_scannerid(nom_de_liste)].GetComponent<Animator>().Play("scanCamIlluminer");
                if (Scanner.getScannerByName(nom_de_liste) != null)
                {
                    Scanner.getScannerByName(nom_de_liste).vider();
                }
            }
            VarG.devirtliste.Clear();
            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarth_anm");

            Scanographe3D.soundOpening();
        }
        else if (autoCloseVirtDevirt)
        {
            fermer();
        }
    }

    public void distantClosure()
    {
        if (autoCloseVirtDevirt)
        {
            fermer();
        }
    }

    public void majScanJauges()
    {
        // Scanner.liste and scanJaugesListe are matched by index, so there must be at least one
        // gauge per scanner.
        int i = 0;
        foreach (Scanner s in Scanner.liste)
        {
            if (s.etat != 0)
            {

                graph.scanJaugesListe[i].gameObject.SetActive(true);
                // Each active gauge starts at a different point of its animation: scanner 0 at
                // 0.2, scanner 1 at 0.3, scanner 2 at 0.4.
                graph.scanJaugesListe[i].Play("scanJaugeAnim" + i, -1, 0.2f + (i / 10f));
            }
            else
            {
                graph.scanJaugesListe[i].gameObject.SetActive(false);
            }
            i++;
        }
    }

    public string getTXTlisteTerritoires()
    {
        string returnde = string.Empty;
        // One line per territory ID, for example "0 name" followed by a newline.
        for (int i = 0; i < Territoire.liste.Count; i++)
        {
            returnde += i + " " + Territoire.getByID(i).Nom + "\n";
        }
        return returnde;
    }

    public void majEffacement(string nom)
    { 
        // Acts only for the LG shown in the selected case.
        if (nomLG_choisi == nom)
        {
            LyokoGuerrier targetLG = LyokoGuerrier.getByName(nomLG_choisi);
            // Outside the frontier, the shader spot returns to its rest offset with radius 10. At
            // the frontier, the offset follows the erasure progress plus 10 and the radius is 0.
            // Example: progression 5 with a rest offset of 2 gives y = 17.
            if (!targetLG.isFront())
            {
                transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1, baseDecalage, 1, 1));
                transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("_radius", 10);
            }
            else
            {
                transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetVector("_centralspot2", new Vector4(1, targetLG.frontiereProfil.progressionEffacement + 10 + baseDecalage, 1, 1));
                transLG.GetComponent<TransLG>().LGModel.GetComponent<MeshRenderer>().material.SetInt("_radius", 0);
            }
        }
    }

    public override void updateTimersFast()
    {
        // Runs each fast tick, but only while the window is open with an LG selected. Only the
        // exchange and fusion modes update anything.
        if (isOpen(false) && nomLG_choisi != string.Empty)
        {
            switch (dnaMode)
            {
                case DnaModes.nothing:
                case DnaModes.manquant:
                    break;
                case DnaModes.melange:
                    break;
                case DnaModes.exchange:
                    LyokoGuerrier LG = LyokoGuerrier.getByName(nomLG_choisi);
                    // The quantity is shown as a two-digit whole number and as a bar filled to
                    // quantity/100. Example: 42.7 shows "42" and fills 0.427. With no counterpart,
                    // the second bar is empty.
                    graph.analysisEnsemble.echange_txtLG1.text = string.Format("{0:00}", (int)LG.exchangeDNA_quantity);
                    graph.analysisEnsemble.echange_adnFill.fillAmount = LG.exchangeDNA_quantity / 100;
                    if (LG.dnaCounterpart != null)
                    {
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = LG.dnaCounterpart.exchangeDNA_quantity / 100; ;
                    }
                    else
                    {
                        graph.analysisEnsemble.echange_adnFill2.fillAmount = 0;
                    }
                    break;
                case DnaModes.fusion:
                    LyokoGuerrier LG2 = LyokoGuerrier.getByName(nomLG_choisi);
                    graph.analysisEnsemble.fusion_adnFill.fillAmount = LG2.fusionDNA_quantity / 100; 
                    break;
                case DnaModes.confusion:
                    break;
                case DnaModes.bugEarthCode:
                    break;
                default:
                    break;
            }
        }
    }

    public void updateFrontCharge()
    {
        // Only a selected LG at the frontier updates the charge display. The fill takes
        // chargeTotale directly.
        if(nomLG_choisi != string.Empty && LyokoGuerrier.getByName(nomLG_choisi).isFront()) {
            graph.frontiereCharge.fillAmount = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;
            // The charge sound plays only when the charge has changed since the last call, is not
            // zero, and the window's audio source is silent.
            if (lastSavedCharge != LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale && LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale !=0 && !audioSourceFenetre.isPlaying) //ANTI ECHO
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereCharge);
            }
            lastSavedCharge = LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale;
            // The text is floor(charge × 1000) × 9.999 with four digits. Example: a charge of 1
            // shows "9999" and 0 shows "0000".
            graph.frontiereChargeTXT.text = string.Format("{0:0000}", Mathf.FloorToInt(LyokoGuerrier.getByName(nomLG_choisi).frontiereProfil.chargeTotale*1000) * 9.999f);
        }
    }

    public bool shouldCardBeReduced()
    {
        // The scan card is reduced for cases 5, 7 and 8, whether selected or forced for the next
        // opening. Case 6 keeps it full size so a devirting LG can be shown on it.
        if (caseAffichee == 5 || caseAffichee == 7 || caseAffichee == 8 || forceCaseVirtOpen == 5 || forceCaseVirtOpen == 7 || forceCaseVirtOpen == 8)
        {
            return true;
        }
        return false;
    }

    public void casevirt(int r = 0, bool boutonouauto=false)
    {
        Debug.Log("<color=orange>----------casevirt------------</color>");
        // The previous name is used to replay the frontier completion and the "already scanned"
        // card only when the selected LG actually changes.
        string prevLG = nomLG_choisi;
        LyokoGuerrier LG = null;
        // Cleared before the lookup, so special or empty cases leave no LG selected.
        nomLG_choisi = string.Empty;
        if (LyokoGuerrier.isLyokoGuerrier(graph.transfcases[r].txtC.text)){
            nomLG_choisi = graph.transfcases[r].txtC.text;
            LG = LyokoGuerrier.getByName(nomLG_choisi);
        }
        // Leaving case 8 cancels a running virt procedure. This happens before the scan check
        // below, so it still applies when the selection is refused.
        if (r != 8 && GameScene.gProcedures.virt.isActivated())
        {

            GameScene.gProcedures.virt.stopper(true); //on annule
        }

        // No selection is accepted while a scan is running or the diffvirt timer is going.
        if (!VarG.scannencours && !DiffVirtManager.T_diffVirt.IsRunning())
        {

            // Leaving case 7 resets an active diffvirt.
            if(caseAffichee==7 && r != 7 && GameScene.gProcedures.diffvirt.isActivated())
            {
                DiffVirtManager.raz();
            }

            // LG cases (index below 5) and special cases play different sounds, and only when the
            // case actually changes.
            if (caseAffichee != r)
            {
                if (r < 5) //si LG
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoiceLG);
                }
                else //si spécial
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCategoryChoice);
                }
            }
            // Set before UpdateTextesCases and updateCasesNoms, since both read caseAffichee.
            caseAffichee = r;

            UpdateTextesCases();
            updateCasesNoms();
            // The base layout is the reduced chrono for case 7, the reduced frontier for a
            // frontier LG, and idle for any other case.
            if (r == 7)
            {
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.baseAnim.CrossFade("transReduceChrono", 0.7f);
            }
            else if (LG != null)
            {
                if (LG.isFront())
                {
                    killDna();
                    Debug.Log("<color=cyan>----------transReduceFrontiere------------</color>");
                    graph.baseAnim.CrossFade("transReduceFrontiere", 0.7f);
                    // Active erasure shows the red anomaly icon and restarts the charge squares.
                    // Otherwise the green icon shows, and the completion animation replays only
                    // when another LG was selected before.
                    if (LG.frontiereProfil.effacementActif)
                    {
                        graph.frontiereChargesV.Play("frontiereCharges");
                        ActionsF.transition.graph.frontiereCarreauxSept.Raz(false);
                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconRedAnomaly;
                    }
                    else
                    {
                        graph.anomalie.GetComponent<Image>().sprite = GameScene.bigIconGreenPlus;
                        if (prevLG != nomLG_choisi)
                        {
                            graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 0.5f);
                            ActionsF.transition.graph.frontiereCarreauxSept.Complete(false);
                        }
                        
                    }
                }
                else
                {
                    graph.baseAnim.CrossFade("transIdle", 0.8f);
                }
            }
            else
            {
                graph.baseAnim.CrossFade("transIdle", 0.8f);
            }

            // The shared widgets are reset to their off state here. The branches below switch on
            // only what the chosen case needs.
            graph.chargePurple.Play("purpleBarAnimReverse",-1,1);
            graph.pouls.gameObject.SetActive(false);
            graph.icvert.gameObject.SetActive(false);
            graph.tableauxJauges.gameObject.SetActive(false);
            graph.tableauxBleus.gameObject.SetActive(false);
            graph.blob.gameObject.SetActive(false);
            graph.casetextevirt.gameObject.SetActive(false);
            graph.aiguilles.Play("aiguillesOff", -1, 0);
            majScanJauges();
            graph.anomalie.SetActive(false);
            graph.casetextebas.speed = 1.5f;
            graph.casetextevirt.speed = 1.5f;


            // Case 5 shows the sector cameras, with transparent inside images. Every other case
            // fades the inside images out over 1 s and hides the sector cameras.
            if (r == 5)
            {
                foreach (GameObject g in graph.camSectorListe)
                {
                    if(!g.activeSelf)
                        g.SetActive(true);
                }
                foreach (GameObject g in graph.camSectorInsideListe)
                {
                    g.GetComponent<RawImage>().color = GameScene.colorParameters.whiteTransparent;
                }
            }
            else
            {
                foreach (GameObject g in graph.camSectorInsideListe)
                {
                    if(g.activeInHierarchy)
                        g.GetComponent<RawImage>().DOFade(0, 1);
                }
                foreach(GameObject g in graph.camSectorListe)
                {
                    if (g.activeSelf)
                        g.SetActive(false);
                }
                
            }

            // Minimising only happens when the card is open and not already minimised. Otherwise
            // the card is restored and set to its scan view.
            if (shouldCardBeReduced())
            {
                if (ActionsF.carteScannTrans.isOpen(false) && !ActionsF.carteScannTrans.isMinimized())
                {
                    ActionsF.carteScannTrans.minimiser(false);
                    ActionsF.carteScannTrans.graph.sbCharge.Play("sbCharge_devirt", -1, 1);
                }
            }
            else
            {
                if (ActionsF.carteScannTrans.isMinimized())
                {
                    ActionsF.carteScannTrans.maximiser(false);
                }
                ActionsF.carteScannTrans.affToScann();
            }



            // All four special cases drop the DNA display and LG chooser, start the gauge
            // coroutine again from a reset state, and turn on the map camera.
            if (r == 5 || r == 6 || r == 7 || r == 8)
            {
                desaffAdn();

                graph.buttonDna.SetActive(false);
                graph.choiceLG.gameObject.SetActive(false);

                graph.casetextebas.enabled = true;
                graph.adnMix.Play("adnOff");

                graph.tableauxJauges.gameObject.SetActive(true);
                graph.tableauxJauges.Raz();
                graph.tableauxJauges.StopCoroutine("AnimationTableaux");
                graph.tableauxJauges.StartCoroutine("AnimationTableaux");

                graph.icperso.Play("icPersoAnimOff");
                graph.carrevert.Play("carreVertAnmOff", -1, 1);
                graph.choiceLG.transLG.StartRotationNoRewind();

                graph.chargePurple.Play("purpleBarAnim", -1, 1);

                graph.camera_LyokoMap.SetActive(true);
                
                ActionsF.carteScannTrans.raz();
                
                graph.choiceLG.gameObject.SetActive(false);

                graph.cbvert.CrossFade("cbVertanim", 0.1f);

                graph.casetextevirt.gameObject.SetActive(true);

                graph.aiguilles.Play("aiguillesOn", -1, 0);
                graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);
                
                
                // Case 7 has no background. Cases 5, 6 and 8 show it, with the sector layer only
                // for case 5 and the Earth layer for 6 and 8.
                if (r != 7)
                {
                    graph.virtFond.gameObject.SetActive(true);
                    graph.virtFond.carreauxSept.relatedAudioSource = audioSourceFenetre;

                    if (r == 5)
                    {
                        graph.separatedSectorElements.SetActive(true);
                        graph.virtFond.terreTourneBleu.gameObject.SetActive(false);
                        graph.virtFond.carthageMiniBleu.SetActive(true);
                        graph.virtFond.lyokomapSector.SetActive(true);
                        graph.virtFond.lyokomapSectorBG.SetActive(true);
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }
                        // With a sector already chosen, the set animation restarts from its first
                        // frame. Otherwise the reverse start animation is held at its end.
                        if (sectorDisplayed != null)
                        {
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorSet_anm", -1, 0);
                        }
                        else
                        {
                            Debug.Log("!!!!!!!!!!!!!!!!!!!!!!!"+"virtFondLyokoSectorStartReverse_anm");
                            graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoSectorStartReverse_anm", -1, 1f);
                        }
                        UpdateTextesCases();
                    }
                    else
                    {
                        graph.separatedSectorElements.SetActive(false);
                        graph.virtFond.terreTourneBleu.gameObject.SetActive(true);
                        graph.virtFond.carthageMiniBleu.SetActive(false);
                        graph.virtFond.lyokomapSector.SetActive(false);
                        graph.virtFond.lyokomapSectorBG.SetActive(false);
                        if (graph.virtFond.barretteVerteSector.gameObject.activeSelf)
                        {
                            graph.virtFond.barretteVerteSector.GetComponent<Image>().DOFade(0, 0);
                            graph.virtFond.barretteVerteSector.gameObject.SetActive(false);
                        }

                    }

                    if (r == 6)
                    {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondLyokoEarthReverse_anm",-1,1);
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnimReverse");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleuReverse");

                        ActionsF.carteScannTrans.raz();
                        // Looks for a scanner occupant that is in devirt. If several are, the last
                        // one in Scanner.liste is loaded onto the card.
                        string LGindevirt = string.Empty;
                        foreach (Scanner sc in Scanner.liste)
                        {
                            if (sc.id_int != string.Empty)
                            {
                                LyokoGuerrier iterationLG = LyokoGuerrier.getByName(sc.id_int);
                                if(iterationLG.isInDevirt())
                                    LGindevirt = iterationLG.nom;
                            }
                        }
                        if (LGindevirt != string.Empty)
                        {
                            ActionsF.carteScannTrans.charger(LyokoGuerrier.getByName(LGindevirt));
                            ActionsF.carteScannTrans.affToScann();
                        }
                    }
                    if (r == 8)
                    {
                        graph.virtFond.GetComponent<Animator>().Play("virtFondEarthLyokoReverse_anm",-1,1);
                        graph.virtFond.terreTourneBlanche.Play("terreTourneWhiteAnim");
                        graph.virtFond.terreTourneBleu.Play("animTerreBleu");
                    }
                    majCam();
                }
                else
                {
                    graph.virtFond.gameObject.SetActive(false);
                }

            }
            else
            {
                // LG and empty cases clear the card and hide the map, sector and background
                // layers, then leave the blue tables at the end of their off animation.
                ActionsF.carteScannTrans.raz();
                graph.camera_LyokoMap.SetActive(false);
                graph.separatedSectorElements.SetActive(false);
                graph.virtFond.gameObject.SetActive(false);
                graph.tableauxBleus.gameObject.SetActive(true);
                graph.tableauxBleus.GetComponent<Animator>().Play("desactivTableauBleu",-1,1);
                if (LG != null)
                {
                    graph.casetextebas.enabled = true;
                    graph.aiguilles.Play("aiguillesOn",-1,0);
                    graph.icvert.gameObject.SetActive(true);

                    // The analysis light shows only after analysis. It plays its progress
                    // animation during an exchange or a repair.
                    if (LG.dna_analyzed)
                    {
                        graph.analysisDoneLight.SetActive(true);
                        if (LG.dna_getState() == DnaModes.exchange || LG.dna_isRepairing)
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_progress");
                        }
                        else
                        {
                            graph.analysisDoneLight.GetComponent<Animator>().Play("analysisLight_idle");
                        }
                    }
                    else
                    {
                        graph.analysisDoneLight.SetActive(false);
                    }

                    graph.blob.gameObject.SetActive(true);
                    graph.casetextevirt.gameObject.SetActive(true);
                    graph.casetextebas.speed = 2f;
                    graph.casetextevirt.speed = 2f;

                    graph.choiceLG.setCostume(LG.getCostumeName());

                    // Colour priority: a DNA problem or active erasure gives red (purple strand
                    // with the blue square for bugEarthCode), an exchange gives yellow, and
                    // anything else gives green.
                    if (LG.stillDnaProblem()|| (LG.isFront() && LG.frontiereProfil.effacementActif))
                    {
                        if (LG.dna_getState() == DnaModes.bugEarthCode)
                        {
                            graph.adnMix.Play("adnPurpleAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreBlue;
                        }
                        else
                        {
                            graph.adnMix.Play("adnRedAnim");
                            graph.carrevert.GetComponent<Image>().color = graph.carreRed;
                        }
                    }
                    else if(LG.dna_getState() == DnaModes.exchange)
                    {
                        graph.adnMix.Play("adnYellowAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreJaune;
                    }
                    else
                    {
                        graph.adnMix.Play("adnGreenAnim");
                        graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    }

                    graph.pouls.gameObject.SetActive(true); //affiche le horus du LG
                    graph.poulsApparence.sprite = SpriteSheet.getByName(GameScene.pouls_sp, nomLG_choisi + "Pouls");
                    graph.choiceLG.gameObject.SetActive(true);

                    majEffacement(nomLG_choisi);

                    ActionsF.carteScannTrans.charger(LG);
                    graph.choiceLG.setMode(LG);
                    
                    // A transferred-only LG gets no DNA panel or DNA button and turns affichageADN
                    // off. The card shows its scan view.
                    if (LG.isTransf())  
                    {
                        desaffAdn(LG);                        
                        graph.buttonDna.SetActive(false);
                        Debug.Log(LG.nom + " isTransf");
                        graph.choiceLG.transLG_anim.Play("TransLG_transf",-1,0);
                        graph.choiceLG.transLG.StartRotationNoRewind();
                        graph.icperso.Play("icPersoAnimOff");
                        graph.cbvert.Play("cbVertanimOff");
                        graph.carrevert.Play("carreVertAnmOff", -1, 1);
                        graph.blob.Play("animBlobApparition");
                        graph.chargePurple.Play("purpleBarAnim", -1, 0);
                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);
                        ActionsF.carteScannTrans.affToScann();
                        if (boutonouauto)
                        {
                            MSG.aff2(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("transferV") + ")", MSGcolor.blue);
                        }
                    }
                    else
                    {
                        graph.casetextebas.speed = 3f;
                        graph.casetextevirt.speed = 3f;
                        graph.blob.Play("animBlobBoucle");
                        graph.barrecharggauche.CrossFade("ChargeGaucheTransApparition", 0.2f);


                        // The "already scanned" card view is replayed only when the LG changed.
                        if (prevLG != nomLG_choisi)
                            ActionsF.carteScannTrans.affAlreadyScanned();
                        graph.tableauxBleus.GetComponent<Animator>().Play("activTableauBleu",-1,1);
                        graph.chargePurple.Play("purpleBarAnim", -1, 1);
                        // Called without an LG, so affichageADN is kept and the panel can be
                        // rebuilt just below. desaffAdn also runs killDna, which empties
                        // lastDisplayedLG.
                        desaffAdn();
                        graph.buttonDna.SetActive(true);
                        if (LG.affichageADN)
                        {
                            isDnaCurrentlyDisplayed = true;
                            dnaMode = LG.dna_getState();
                            // The grey overlay is made transparent instantly, activated, then
                            // faded to half opacity over 0.5 s, but only if the panel was hidden.
                            if(!graph.analysisEnsembleObj.activeInHierarchy)
                            {
                                graph.analysisEnsembleObj.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0f, 0f);
                                graph.analysisEnsemble.grey.SetActive(true);
                                graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0.5f, 0.5f);
                            }



                            // lastDisplayedLG was just emptied by killDna, so this test passes for
                            // any LG with a name. All mode views are then hidden and only the one
                            // for dnaMode is rebuilt.
                            if (lastDisplayedDnaMode != dnaMode || lastDisplayedLG != LG.nom)
                            {
                                graph.analysisEnsemble.abase.SetActive(false);
                                graph.analysisEnsemble.basic3D.SetActive(false);

                                graph.analysisEnsemble.melange.SetActive(false);
                                
                                graph.analysisEnsemble.exchange.SetActive(false);
                                graph.analysisEnsemble.exchange3D.SetActive(false);

                                graph.analysisEnsemble.fusion.SetActive(false);
                                graph.analysisEnsemble.fusion3D.SetActive(false);

                                graph.analysisEnsemble.confusion.SetActive(false);
                                graph.analysisEnsemble.confusion3D.SetActive(false);

                                graph.analysisEnsemble.bugEarthCode.SetActive(false);
                                graph.analysisEnsemble.bugEarthCode3D.SetActive(false);

                                graph.analysisEnsemble.dnaCorrectionBar.init();

                                // Each mode turns on its own 2D and 3D views and colours the
                                // correction bar. Exchange loads the bar fully in yellow,
                                // bugEarthCode uses blue, and the others use green. Fusion puts
                                // the LG's own costume in both 3D slots, whereas exchange and
                                // confusion use the counterpart in slot 2.
                                switch (dnaMode)
                                {
                                    case DnaModes.nothing:
                                    case DnaModes.manquant:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaAnalysisIntro);
                                        Debug.Log("//////////////////////////abase");
                                        graph.analysisEnsemble.abase.SetActive(true);
                                        graph.analysisEnsemble.basic3D.SetActive(true);
                                        graph.analysisEnsemble.basic3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 1, true,false);
                                        graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisIdle",0);
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.melange:
                                        graph.analysisEnsemble.melange_portrait_up2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + LG.nom+ "_2D");
                                        graph.analysisEnsemble.melange_portrait_down2D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + LG.dna_getCounterpart().nom + "_2D");
                                        graph.analysisEnsemble.melange_portrait_down3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + LG.nom + "_3D");
                                        graph.analysisEnsemble.melange_portrait_up3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + LG.dna_getCounterpart().nom + "_3D");
                                        graph.analysisEnsemble.melange.SetActive(true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.exchange:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 1, false,false);
                                        graph.analysisEnsemble.exchange3D.GetComponent<LG_3dSwap>().setCostume(LG.dna_getCounterpart().getCostumeName(), 2, false, false);
                                        graph.analysisEnsemble.exchange.SetActive(true);
                                        graph.analysisEnsemble.exchange3D.SetActive(true);
                                        graph.analysisEnsemble.echange_flechesInvert.Play("dna_echangeFlecheInvert");
                                        graph.analysisEnsemble.dnaCorrectionBar.completeCorrectionBarLoad();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorYellow();
                                        break;
                                    case DnaModes.fusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 1, false);
                                        graph.analysisEnsemble.fusion3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 2, false);
                                        graph.analysisEnsemble.fusionPortrait_up.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_" + LG.nom);
                                        graph.analysisEnsemble.fusionPortrait_down.sprite = SpriteSheet.getByName(GameScene.phoneFollowerPortraits_sp, "sps_telephoneFacesFollower_kiwi"); 
                                        graph.analysisEnsemble.fusionPortrait3D.sprite = SpriteSheet.getByName(GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + LG.nom + "_3D");
                                        graph.analysisEnsemble.fusion.SetActive(true);
                                        graph.analysisEnsemble.fusion3D.SetActive(true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.confusion:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionIntro);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 1, false);
                                        graph.analysisEnsemble.confusion3D.GetComponent<LG_3dSwap>().setCostume(LG.dna_getCounterpart().getCostumeName(), 2, false);
                                        graph.analysisEnsemble.confusion.SetActive(true);
                                        graph.analysisEnsemble.confusion3D.SetActive(true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorGreen();
                                        break;
                                    case DnaModes.bugEarthCode:
                                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaSpecialIntro);
                                        graph.analysisEnsemble.bugEarthCode.SetActive(true);
                                        graph.analysisEnsemble.bugEarthCode3D.SetActive(true);
                                        graph.analysisEnsemble.bugEarthCode3D.GetComponent<LG_3dSwap>().setCostume(LG.getCostumeName(), 1, true,true);
                                        graph.analysisEnsemble.dnaCorrectionBar.call();
                                        graph.analysisEnsemble.dnaCorrectionBar.setColorBlue();
                                        break;
                                }
                            }
                        }
                        else
                        {
                            desaffAdn(LG);
                        }


                        // A scanned LG gets the scan-idle model and the scan selection message.
                        // Any other LG gets the active icon and green square animations.
                        if (LG.isScann())
                        {
                            graph.icperso.Play("icPersoAnimOnScan");
                            graph.cbvert.Play("cbVertanimOff");
                            graph.carrevert.Play("carreVertAnmOff", -1, 1);
                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.aff2(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("scanV") + ")", MSGcolor.blue);
                            }
                        }
                        else
                        {
                            graph.icperso.Play("icPersoAnimOn",-1,0);
                            graph.carrevert.CrossFade("carreVertAnm", 0.1f);
                            graph.cbvert.CrossFade("cbVertanim", 0.1f);
                        }

                        if (LG.isVirt())
                        {
                            ActionsF.carteScannTrans.affAlreadyScanned();
                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.aff2(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("virtV") + ")", MSGcolor.blue);
                            }
                        }

                        // A frontier LG shows the anomaly, a red blob and the locator texts
                        // started at different times and speeds. The charge and erasure shader are
                        // then refreshed.
                        if (LG.isFront())
                        {
                            graph.icperso.Play("icPersoAnimOn_front", -1, 0);
                            graph.choiceLG.transLG_anim.Play("TransLG_scanIdle");
                            graph.choiceLG.transLG.StartRotationNoRewind();
                            if (boutonouauto)
                            {
                                MSG.aff2(MSG.getWord("selection") + " : " + nomLG_choisi + " (" + MSG.getWord("infront") + ")", MSGcolor.blue);
                            }
                            graph.anomalie.SetActive(true);
                            graph.blob.GetComponent<Image>().color = Color.red;
                            graph.frontiereBlocTXT0.Play("locatorTextAnm", -1, 0.2f);
                            graph.frontiereBlocTXT1.Play("locatorTextAnm", -1, 0.6f);
                            graph.frontiereBlocTXT2.Play("locatorTextAnm", -1, 0.4f);
                            graph.frontiereBlocTXT3.Play("locatorTextAnm", -1, 1.5f);
                            graph.frontiereBlocTXT1.speed = 1.1f;
                            graph.frontiereBlocTXT2.speed = 1.5f;
                            graph.frontiereBlocTXT3.speed = 1.2f;
                            updateFrontCharge();
                            majEffacement(nomLG_choisi);
                        }
                        else
                        {
                            graph.blob.GetComponent<Image>().color = Color.white;
                            graph.anomalie.SetActive(false);
                        }
                    }
                }
                else
                {
                    // Empty or non-LG case: the DNA display is cleared, colours are reset and the
                    // chooser is hidden.
                    desaffAdn();
                    graph.blob.GetComponent<Image>().color = Color.white;
                    graph.carrevert.GetComponent<Image>().color = graph.carreGreen;
                    Debug.Log("isNotLG");

                    graph.casetextebas.enabled = false;
                    graph.adnMix.Play("adnOff");

                    graph.icperso.Play("icPersoAnimOff");
                    graph.carrevert.Play("carreVertAnmOff",-1,1);
                    graph.cbvert.Play("cbVertanimOff");
                    graph.barrecharggauche.CrossFade("ChargeGaucheTransApparitionReverse", 0.2f);
                    graph.choiceLG.gameObject.SetActive(false);
                    ActionsF.carteScannTrans.raz();
                }
            }
            
            // Records the mode and LG just handled, or an empty name when no LG is selected.
            lastDisplayedDnaMode = dnaMode;
            if(LG!= null)
                lastDisplayedLG = LG.nom;
            else
                lastDisplayedLG = string.Empty;
        }
        else
        {
            // Shown when a scan or a diffvirt blocks the selection; caseAffichee keeps its old
            // value.
            MSG.aff2(MSG.getWord("selection") + " " + MSG.getWord("indispo"), MSGcolor.grey);
        }
    }

    private void killDna()
    {
        // Returns every cached DNA field to its empty state, so the next casevirt treats the panel
        // as never shown.
        dnaMode = DnaModes.nothing;
        lastDisplayedDnaMode = DnaModes.nothing;
        lastDisplayedLG = string.Empty;
        isDnaCurrentlyDisplayed = false;
    }

    public void desaffAdn(LyokoGuerrier andDisableOnCurrentLG = null)
    {
        // Passing an LG also turns off its affichageADN, so casevirt will not show the panel for
        // it again until executDNA turns it back on.
        if (andDisableOnCurrentLG != null)
        {
            andDisableOnCurrentLG.affichageADN = false;
        }
        // The panel is hidden only when the grey overlay is active, while killDna below runs on
        // every call.
        if (graph.analysisEnsemble.grey.activeSelf)
        {
            graph.analysisEnsemble.grey.GetComponent<Image>().DOFade(0f, 0.5f); ;
            graph.analysisEnsemble.grey.SetActive(false);
            graph.analysisEnsemble.dnaCorrectionBar.raz();
            graph.analysisEnsembleObj.SetActive(false);
        }
        killDna();
    }

}
