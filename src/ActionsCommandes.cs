/*
 * Runs the in-game command line: it turns typed text or function-key shortcuts into calls on the
 * other windows and game systems. updateTimersFast polls the keyboard every tick while the game is
 * not paused. F-keys go through CallFShortcut and Enter goes through callEnter, which normalises
 * the text first; both end in clavierCMD. clavierCMD hands the command to OtherCommands, matches
 * it against exact strings, and otherwise splits it on dots and tests it against several groups of
 * word patterns. Every dispatched command is then stored in the history that the arrow keys
 * browse, and it drains the two fill bars at the bottom of the window. initialisation must run
 * before anything that touches graph.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using DG.Tweening;
using Random = System.Random;
using UnityEngine.UI;
using UnityEngine.EventSystems;

/// <summary>
/// Inherits etat and audioSourceFenetre from ActionsF, and reaches every other window through
/// ActionsF's static fields (transition, lecteurCD, scanners, and so on), so the dispatch below
/// holds no window references of its own.
/// </summary>
public class ActionsCommandes : ActionsF
{
    /// <summary>
    /// UI component of the window, fetched in initialisation; it stays null until then, so every
    /// method that writes text or fill amounts depends on initialisation having run first.
    /// </summary>
    public FCommandesPrefab graph;
    public string adop;
    /// <summary>
    /// Command history, oldest first; clavierCMD appends every command it receives, recognised or
    /// not and including F-key shortcuts; only raz clears it.
    /// </summary>
    public List<string> dernieresCommandes = new List<string>();
    /// <summary>
    /// Index into dernieresCommandes used by the arrow keys; clavierCMD sets it to the newest
    /// entry, and the arrow handling keeps it between 0 and Count - 1.
    /// </summary>
    public int niveauCmd = 0;

    /// <summary>
    /// Passes every parameter unchanged to ActionsF; the class adds no construction logic of its
    /// own.
    /// </summary>
    public ActionsCommandes(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {
        
    }

    /// <summary>
    /// Caches the FCommandesPrefab from the window object so later calls can reach its fields, then
    /// clears the input and fills the explanation pane with the localised intro sentence followed
    /// by the version text.
    /// </summary>
    public override void initialisation(FContentPrefab fenetreGameObject)
    {
		Debug.Log("INITIALISATION COMMANDS WINDOW");
        this.graph = fenetreGameObject.GetComponent<FCommandesPrefab>();
        this.graph.commandes.text = "";
        // The intro text comes from MSG's sentence table, so it follows the current language.
        this.graph.explication.text = MSG.getSentence("commandesintro") + "\nVersion " + VarG.followTxtVersion;
    }

    /// <summary>
    /// Runs each time the window starts opening: it empties and arms the input field and takes
    /// keyboard focus only if no other window currently holds GameScene.focusOn.
    /// </summary>
    public override void onOpenStarted()
    {
        this.graph.commandes.text = "";
        this.graph.commandes.ActivateInputField();
        // Focus is claimed only when nobody owns it, so opening this window never steals input
        // from another focused window.
        if (GameScene.focusOn == null)
        {
            GameScene.focusOn = ActionsF.commandes;
            this.graph.commandes.Select();
        }
        this.affEnergie();
        // adop is rebuilt on every open from VarG.part, so it follows whatever part is current at
        // opening time.
        this.adop = "ami" + VarG.part;
        // Unity UI draws later siblings on top, so moving the caret to the end keeps it visible
        // above the other children of the window.
        RectTransform caret = (RectTransform)this.graph.transform.Find("commandes Input Caret");
        if (caret != null)
        {
            caret.SetAsLastSibling();
        }
        // The on-screen input helper is shown only on iPhone, Android and Windows Phone 8 players;
        // every other platform hides it.
        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WP8Player)
        {
            this.graph.inputMobile.SetActive(true);
        }
        else
        {
            this.graph.inputMobile.SetActive(false);
        }
    }

    /// <summary>
    /// Once the opening animation has finished, the journal is asked to run the "commandes"
    /// tutorial.
    /// </summary>
    public override void onOpenFinished()
    {
        ActionsF.journalJeremie.executerTuto("commandes");
    }

    /// <summary>
    /// Deactivating the field on close stops keystrokes from going into a window that is
    /// disappearing.
    /// </summary>
    public override void onCloseStarted()
    {
        this.graph.commandes.DeactivateInputField();
    }

    public void openEnergie()
    {
        ActionsF.energieStat.execution(true);
    }

    /// <summary>
    /// Plays the terminal button sound, then opens the transition window.
    /// </summary>
    public void openAdn()
    {
        this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTerminalButton);
        ActionsF.transition.execution(true);
    }

    /// <summary>
    /// Writes the localised "remaining energy" label and the current tauxACTUEL of Jeremie's energy
    /// manager; when etat is 0 nothing is written.
    /// </summary>
    public void affEnergie()
    {
        if (this.etat != 0)
        {
            this.graph.energie.GetComponent<Text>().text = string.Concat(MSG.getWord("energieRestante"), " : ", Camps.jeremie.energieMANAGER.tauxACTUEL.ToString());
        }
    }

    /// <summary>
    /// Resets the window: it clears input and log text, refills barre1, and empties the history and
    /// its index together so niveauCmd never points past the list. barre2 is left untouched.
    /// </summary>
    public override void raz()
    {
        this.graph.commandes.text = "";
        this.graph.dernierecmd.text = "";
        this.graph.barre1.fillAmount = 1f;
        this.niveauCmd = 0;
        this.dernieresCommandes.Clear();
    }

    /// <summary>
    /// Entry point for F-key shortcuts; it is ignored while paused, during a reboot or while RVLP
    /// is fading. The name goes straight to clavierCMD, so it skips callEnter's normalisation and
    /// etat check but is still logged in history.
    /// </summary>
    public void CallFShortcut(string shortcutName)
    {
        if (!VarG.modePause && !ActionsF.reboot.isRunning() && !ActionsF.rvlp.isInFadings())
        {
            this.clavierCMD(shortcutName);
        }
    }

    /// <summary>
    /// Gives the input field selection focus without activating it.
    /// </summary>
    public void setFocus()
    {
        graph.commandes.Select();
    }

    /// <summary>
    /// Shows the generic "commandFalse" message in grey; it is used both for unknown commands and
    /// for debug-only commands typed while VarG.debug is off.
    /// </summary>
    public void affErreur()
    {
        MSG.aff("commandFalse", MSGcolor.grey);
    }

    /// <summary>
    /// Called every fast tick. Nothing runs while either pause flag is set, which also freezes the
    /// DNA indicator animation at the end. GetKeyDown is true only on the frame a key goes down, so
    /// each press fires once.
    /// </summary>
    public override void updateTimersFast()
    {
        if (VarG.modePauseRebootRVLP == false && VarG.modePause == false)
        {
            // In debug, F6 toggles the timer slider. SetBGtexte receives the negation of the
            // slider's current state, which is the state it is about to take, so the background
            // and the slider always agree.
            if (VarG.debug && Input.GetKeyDown(KeyCode.F6))
            {
                GameScene.SetBGtexte(!GameScene.timerSlider.activeSelf);
                GameScene.timerSlider.SetActive(!GameScene.timerSlider.activeSelf);

                if (VarG.debug)
                {
                    // activeSelf already holds the new state here, so the debug panel and
                    // VarG.debugVisible follow the slider.
                    if (GameScene.timerSlider.activeSelf)
                    {
                        ActionsF.debug.unhideDEBUG();
                        VarG.debugVisible = true;
                    }
                    else
                    {
                        ActionsF.debug.hideDEBUG();
                        VarG.debugVisible = false;
                    }
                }
            }
            // Shortcut keys, history and Enter only work while nothing is locked through cadenas
            // and the command window owns focus.
            if (ActionsF.cadenas.bloquage == false && GameScene.focusOn == ActionsF.commandes)
            {
                // In debug, Tab switches the main camera through CameraPupitreSwitch.
                if (Input.GetKeyDown(KeyCode.Tab) && VarG.debug)
                {
                    GameScene.Instance.mainCam.GetComponent<CameraPupitreSwitch>().SwitchCamera();
                }
                if (Input.GetKeyDown(KeyCode.F1))
                {
                    this.CallFShortcut(FKeyCommandes.F1command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F2))
                {
                    this.CallFShortcut(FKeyCommandes.F2command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F3))
                {
                    this.CallFShortcut(FKeyCommandes.F3command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F4))
                {
                    this.CallFShortcut(FKeyCommandes.F4command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F5))
                {
                    this.CallFShortcut(FKeyCommandes.F5command.nom);
                }
                // F6 acts as a shortcut only outside the editor and outside debug, because in
                // debug the same key toggles the slider above.
                if (Input.GetKeyDown(KeyCode.F6) && !Application.isEditor && !VarG.debug)
                {
                    this.CallFShortcut(FKeyCommandes.F6command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F7))
                {
                    this.CallFShortcut(FKeyCommandes.F7command.nom);
                }
                if (Input.GetKeyDown(KeyCode.F8))
                {
                    this.CallFShortcut(FKeyCommandes.F8command.nom);
                }
                // F9 and F10 shortcuts exist only in debug.
                if (VarG.debug)
                {
                    if (Input.GetKeyDown(KeyCode.F9))
                    {
                        this.CallFShortcut(FKeyCommandes.F9command.nom);
                    }
                    if (Input.GetKeyDown(KeyCode.F10))
                    {
                        this.CallFShortcut(FKeyCommandes.F10command.nom);
                    }
                }

                // History recall and select-all need etat to be 1.
                if (etat == 1)
                {
                    if (this.dernieresCommandes.Count >= 1)
                    {
                        // Down shows the entry at niveauCmd and then steps toward older ones. With
                        // history a, b, c, niveauCmd is 2: Down shows c and moves to 1, Down shows
                        // b and moves to 0, Down shows a and stays at 0. Up then shows a and moves
                        // to 1. Down also deactivates the field, while Up activates it.
                        if (Input.GetKeyDown(KeyCode.DownArrow))
                        {
                            this.graph.commandes.DeactivateInputField();
                            this.graph.commandes.text = this.dernieresCommandes[this.niveauCmd];
                            if (niveauCmd > 0)
                            {
                                this.niveauCmd--;
                            }
                        }
                        if (Input.GetKeyDown(KeyCode.UpArrow))
                        {
                            this.graph.commandes.ActivateInputField();
                            this.graph.commandes.text = this.dernieresCommandes[this.niveauCmd];
                            // The upper bound check keeps niveauCmd at Count - 1, so Up never
                            // indexes past the newest entry.
                            if (niveauCmd < this.dernieresCommandes.Count - 1)
                            {
                                this.niveauCmd++;
                            }
                        }
                    }
                    // GetKey rather than GetKeyDown, so this repeats every tick while both keys
                    // are held. Moving to the end and then to the start with shift selects the
                    // whole text.
                    if (Input.GetKey(KeyCode.LeftControl) && Input.GetKey(KeyCode.A))
                    {
                        this.graph.commandes.ActivateInputField();
                        this.graph.commandes.Select();
                        this.graph.commandes.MoveTextEnd(true);
                        this.graph.commandes.MoveTextStart(true);
                        this.graph.commandes.Select();
                    }
                }

                // Both the main and the keypad Enter submit through callEnter, which repeats the
                // focus and lock checks.
                if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
                {
                    this.callEnter();
                }
            }

            // Replayed every unpaused tick, whatever window has focus: the DNA button shows the
            // red animation while LyokoGuerrier.oneWith_DnaProblem is set and the green one
            // otherwise.
            if (LyokoGuerrier.oneWith_DnaProblem)
            {
                this.graph.adn.GetComponent<Animator>().Play("adnRedAnim");
            }
            else
            {
                this.graph.adn.GetComponent<Animator>().Play("adnGreenAnim");
            }
        }
    }

    /// <summary>
    /// Reads the typed text, plays the enter sound and normalises the text before dispatch.
    /// Example: "Lyoko Connect:ON" is lowercased to "lyoko connect:on", loses its spaces to become
    /// "lyokoconnect:on", and the colon becomes a dot, giving "lyokoconnect.on", which matches a
    /// case in clavierCMD.
    /// </summary>
    public void callEnter()
    {
        if (ActionsF.cadenas.bloquage == false && GameScene.focusOn == ActionsF.commandes && !VarG.modePause && etat == 1)
        {
            string executedCommand = this.graph.commandes.text;
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonEnter);
            executedCommand = executedCommand.ToLower();
            // Every whitespace character is removed, not only spaces at the ends, so words can
            // only be separated by the punctuation that is turned into dots below.
            executedCommand = RemoveWhitespace(executedCommand);
            // Only é, è, ê and ë are folded to e. Case labels that still contain é (such as
            // "télé") can only match commands that reach clavierCMD without passing through here,
            // while í is kept and lets "overvehículos" match typed text.
            executedCommand = executedCommand.Replace("é", "e");
            executedCommand = executedCommand.Replace("è", "e");
            executedCommand = executedCommand.Replace("ê", "e");
            executedCommand = executedCommand.Replace("ë", "e");
            // These seven characters are all turned into dots, so any of them can separate words
            // for the dot-split parsing in clavierCMD.
            executedCommand = executedCommand.Replace("$", ".");
            executedCommand = executedCommand.Replace(";", ".");
            executedCommand = executedCommand.Replace(":", ".");
            executedCommand = executedCommand.Replace(",", ".");
            executedCommand = executedCommand.Replace("/", ".");
            executedCommand = executedCommand.Replace("|", ".");
            executedCommand = executedCommand.Replace("'", ".");
            // The field is cleared before dispatch. Empty input only refocuses the field and is
            // never added to history.
            this.graph.commandes.text = "";
            if (executedCommand != "")
            {
                this.clavierCMD(executedCommand);
            }
            else
            {
                this.graph.commandes.ActivateInputField();
                this.graph.commandes.Select();
            }
        }
    }

    /// <summary>
    /// Dispatches one normalised command. OtherCommands.clavierCMD sees every command first and its
    /// result is not consulted. Exact strings are matched first; anything else falls into default,
    /// where word-based parsing decides whether to show the error. Every path then reaches the
    /// history and bar update at the end.
    /// </summary>
    public void clavierCMD(string cmd)
    {
		bool commandNotFound = false;
		OtherCommands.clavierCMD(cmd);

		switch (cmd)
		{
			case "quitter" :
            case "quit":
            case "exit":
            // Quitting ends the game only when RAZ is not restarting; otherwise the command does
            // nothing but is still logged.
            if (RAZ.restarting == false)
            {
                GameScene.gameOver();
            }
			break;

			// Outside debug this shows the error; in debug it matches and does nothing here, and
			// the same holds for the carthage variant below.
			case "energie.skidbladnir":
            case "energy.skidbladnir":
            {
                if (!VarG.debug)
                {
                    this.affErreur();
                }
            }
			break;

			case "energie.carthage":
            case "energy.carthage":
            {
                if (!VarG.debug)
                {
                    this.affErreur();
                }
            }
			break;

			// lyokoaccess, clock, core and cam work only while VarG.debug is set; otherwise they
			// show the generic error.
			case "lyokoaccess":
            {
                if (VarG.debug)
                {
                    ActionsF.connexionCoeurVirtuel.executeOrClose();
                }
                else
                {
                    this.affErreur();
                }
            }
			break; 

			case "horloge":
            case "clock":
            {
                if (VarG.debug)
                {
                    ActionsF.horloge.executeOrClose();
                }
                else
                {
                    this.affErreur();
                }
            }
			break;
         
			case "core":
            case "coeur":
            {
                if (VarG.debug)
                {
                    ActionsF.carthageElementZoom.afficherCoeur();
                }
                else
                {
                    this.affErreur();
                }
            }
			break; 

			// Commands from the older syntax trigger the journal's "oldCommands" tutorial instead
			// of acting.
			case "scann(start)":
            case "transf(start)":
            case "virt(start)":
            case "transf(aelita)":
            case "transf(ulrich)":
            case "transf(yumi)":
            case "transf(odd)":
            case "lyoko(start)":
            case "carteville":
            {
                ActionsF.journalJeremie.executerTuto("oldCommands");
            }
			break;

			case "parefeu":
            case "firewall":
            {
                // Loads the firewall program into the CD reader window rather than opening a
                // window of its own.
                ActionsF.lecteurCD.switchprogramme(ProgramsTypes.firewall);
            }
			break;

			case "cdprog":
            {
                ActionsF.lecteurCD.executeOrClose();
            }
			break;

			case "cdprog.min":
            {
                ActionsF.lecteurCD.minimiser(true);
            }
			break;

			case "cdprog.max":
            {
                ActionsF.lecteurCD.maximiser(true);
            }
			break;

			// "matertest" loads the program into the CD reader, while "matertest.exe" launches the
			// matAelita window directly.
			case "matertest":
            {
                ActionsF.lecteurCD.switchprogramme(ProgramsTypes.mataelita);
            }
			break;

			case "matertest.exe":
            {
                ActionsF.matAelita.lancer();
            }
			break;

			case "matertest.min":
            {
                ActionsF.matAelita.minimiser(true);
            }
			break;

			case "matertest.max":
            {
                ActionsF.matAelita.maximiser(true);
            }
			break;

			case "aelita.diffvirt":
            case "odd.diffvirt":
            case "ulrich.diffvirt":
            case "yumi.diffvirt":
            {
                if (GameScene.diffVirtAvailable)
                {
                    // Removing the 9 characters of ".diffvirt" leaves the warrior name, so
                    // "odd.diffvirt" adds "odd". Without GameScene.diffVirtAvailable the error is
                    // shown instead.
                    DiffVirtManager.addLG(cmd.Substring(0, cmd.Length - 9));
                }
                else
                {
                    this.affErreur();
                }
            }
			break;

			case "lyokoconnect":
            {
                ActionsF.connexionLyoko.executeOrClose();
            }
			break;

			case "lyokoconnect.on":
            {
                ActionsF.connexionLyoko.connexion(true);
            }
			break;

			case "lyokoconnect.off":
            {
                ActionsF.connexionLyoko.connexion(false);
            }
			break;

			case "lyokoconnect.min":
            {
                ActionsF.connexionLyoko.minimiser(true);
            }
			break;

			case "lyokoconnect.max":
            {
                ActionsF.connexionLyoko.maximiser(true);
            }
			break;

			case "reboot":
            {
                // The reboot program is loaded only when rvlp.canAttack(false, false) allows it;
                // otherwise nothing happens here.
                if (ActionsF.rvlp.canAttack(false, false))
                {
                    ActionsF.lecteurCD.switchprogramme(ProgramsTypes.reboot);
                }
            }
			break;

			case "vmap":
            case "cartev":
            {
                ActionsF.carteVirtuelle.executeOrClose();
            }
			break;

			case "transf":
            {
                // While the transition procedure is idle, the transfer bar is moved; while it
                // runs, a blue "not available - in progress" message is built from the procedure's
                // strings.
                if (!GameScene.gProcedures.transition.etat)
                {
                    BarreTransfert.deplacementbarretransf();
                }
                else
                {
                    MSG.aff2(GameScene.gProcedures.stringPasDispo() + " - " + GameScene.gProcedures.transition.stringEnCours(), MSGcolor.blue);
                }
            }
			break;

			case "aelita.transf":
            case "odd.transf":
            case "ulrich.transf":
            case "yumi.transf":
            {
                // Cutting the 7 characters of ".transf" leaves the warrior name: "yumi.transf"
                // becomes "yumi". The break inside the block ends the case just as the break after
                // it does elsewhere.
                BarreTransfert.transferer(cmd.Substring(0, cmd.Length - 7));
                break;
            }

			// William's transfer works only in debug; otherwise the "indispoVersion" message is
			// shown rather than the generic error.
			case "william.transf":
            {
                if (VarG.debug)
                {
                    BarreTransfert.transferer(cmd.Substring(0, cmd.Length - 7));
                }
                else
                {
                    MSG.aff("indispoVersion", MSGcolor.grey);
                }
            }
			break;

			case "link":
            case "liaison":
            {
                ActionsF.transition.executeOrClose();
            }
			break;

			case "link.min":
            case "liaison.min":
            {
                ActionsF.transition.minimiser(true);
            }
			break;

			case "link.max":
            case "liaison.max":
            {
                ActionsF.transition.maximiser(true);
            }
			break;

			case "aelita.scan":
            case "odd.scan":
            case "ulrich.scan":
            case "yumi.scan":
            {
                // Cutting the 5 characters of ".scan" gives the warrior name; the William and
                // Jeremie variants below do the same but only in debug.
                ActionsF.transition.scannexecut(cmd.Substring(0, cmd.Length - 5));
                break;
            }

			case "william.scan":
            case "jeremie.scan":
            {
                if (VarG.debug)
                {
                    ActionsF.transition.scannexecut(cmd.Substring(0, cmd.Length - 5));
                }
                else
                {
                    this.affErreur();
                }
            }
			break;

			// scan, sector, virt and devirt all select a page of the transition window: 0, 5, 8
			// and 6. If the window is open the page switches at once; otherwise the page is preset
			// and the window is opened so it starts on that page.
			case "scan":
            {
                if (ActionsF.transition.isOpen())
                {
                    ActionsF.transition.casevirt(0);
                }
                else
                {
                    ActionsF.transition.setForceCaseVirt_OnOpening(0);
                    ActionsF.transition.execution();
                }
            }
			break;

			case "sector":
            case "territoire":
            case "sectors":
            case "territoires":
            {
                if (ActionsF.transition.isOpen())
                {
                    ActionsF.transition.casevirt(5);
                }
                else
                {
                    ActionsF.transition.setForceCaseVirt_OnOpening(5);
                    ActionsF.transition.execution();
                }
            }
			break;

			case "virt":
            {
                if (ActionsF.transition.isOpen())
                {
                    ActionsF.transition.casevirt(8);
                }
                else
                {
                    ActionsF.transition.setForceCaseVirt_OnOpening(8);
                    ActionsF.transition.execution();
                }
            }
			break;

			case "devirt":
            {
                if (ActionsF.transition.isOpen())
                {
                    ActionsF.transition.casevirt(6);
                }
                else
                {
                    ActionsF.transition.setForceCaseVirt_OnOpening(6);
                    ActionsF.transition.execution();
                }
            }
			break;

			case "aelita.devirt":
            case "yumi.devirt":
            case "ulrich.devirt":
            case "odd.devirt":
            {
                if (ActionsF.transition.isOpen())
                {
                    // Cutting ".devirt" (7 characters) gives the warrior name, which is
                    // devirtualised with the manual flag; this needs the transition window open,
                    // otherwise its "not initialised" message is shown.
                    LyokoGuerrier.getByName(cmd.Substring(0, cmd.Length - 7)).setInDevirt(false, devirtManuelle: true);
                }
                else
                {
                    GameScene.gProcedures.transition.msg_pas_init();
                }
            }
			break;

			case "devirt.exe":
            {
                // Manual devirtualisation is refused at step 0 of mission 1, and at step 0 of
                // mission 2 while VarG.devirtliste holds two entries or fewer. Otherwise it needs
                // the transition window at etat 1, switches to page 6 and finishes the
                // devirtualisation.
                if (VarG.ModeMission == true && MissionGestion.ID == 1 && MissionGestion.etapeActuelle == 0)
                {
                    MSG.aff("indispoCond", MSGcolor.grey);
                }
                else if (VarG.ModeMission == true && MissionGestion.ID == 2 && MissionGestion.etapeActuelle == 0 && VarG.devirtliste.Count <= 2)
                {
                    MSG.aff("indispoCond", MSGcolor.grey);
                }
                else
                {
                    if (ActionsF.transition.etat == 1)
                    {
                        ActionsF.transition.casevirt(6);
                        ActionsF.transition.terminer_devirt();
                    }
                    else
                    {
                        GameScene.gProcedures.transition.msg_pas_init();
                    }
                }
            }
			break;

			case "scanners":
            {
                ActionsF.scanners.executeOrClose();
            }
			break;

			case "scanners.all":
            {
                ActionsF.scanners.selectionnerALL();
            }
			break;

			case "scanners.1":
            case "scanners.2":
            case "scanners.3":
            {
                // Substring(9) skips "scanners.", so "scanners.2" selects scanner 2; only the
                // labels 1 to 3 reach this parse.
                ActionsF.scanners.selectionner(Int32.Parse(cmd.Substring(9)));
                break;
            }

			case "scanners.off":
            {
                // off and on pass false and true to selectionAction, which applies to whatever
                // scanners are currently selected.
                ActionsF.scanners.selectionAction(false);
            }
			break;

			case "scanners.on":
            {
                ActionsF.scanners.selectionAction(true);
            }
			break;

			case "scanners.min":
            {
                ActionsF.scanners.minimiser(true);
            }
			break;

			case "scanners.max":
            {
                ActionsF.scanners.maximiser(true);
            }
			break;

			case "cooling":
            case "cooldown":
            case "climsc":
            {
                ActionsF.climSc.executeOrClose();
                break;
            }

			case "cooling.on":
            case "cooldown.on":
            case "climsc.on":
            {
                // Switching the cooling on or off requires the climSc window at etat 1 or 2; any
                // other state gives the unnamed "not initialised" message.
                if (ActionsF.climSc.etat == 1 || ActionsF.climSc.etat == 2)
                {
                    ActionsF.climSc.activer(true);
                }
                else
                {
                    GameScene.gProcedures.msg_pas_init_sansNom();
                }
            }
			break;

			case "cooling.off":
            case "cooldown.off":
            case "climsc.off":
            {
                if (ActionsF.climSc.etat == 1 || ActionsF.climSc.etat == 2)
                {
                    ActionsF.climSc.desactiver();
                }
                else
                {
                    GameScene.gProcedures.msg_pas_init_sansNom();
                }
            }
			break;

			case "cooling.min":
            case "cooldown.min":
            case "climsc.min":
            {
                ActionsF.climSc.minimiser(true);
            }
			break;

			case "cooling.max":
            case "cooldown.max":
            case "climsc.max":
            {
                ActionsF.climSc.maximiser(true);
            }
			break;

			case "kadikeon":
            {
                // Toggles on etat: at 1 the window is closed, in any other state it is opened.
                if (ActionsF.kadikeon.etat == 1)
                {
                    ActionsF.kadikeon.fermer();
                }
                else
                {
                    ActionsF.kadikeon.execution(true);
                }
            }
			break;

			case "kadikeon.min":
            {
                ActionsF.kadikeon.minimiser(true);
            }
			break;

			case "kadikeon.max":
            {
                ActionsF.kadikeon.maximiser(true);
            }
			break;

			case "overv":
            case "overvehicles":
            case "overvehicules":
            case "overvehículos":
            {
                // Any overvehicle alias hands creation to ActionsOvervehicule.autoCreate, which
                // receives no warrior name.
                ActionsOvervehicule.autoCreate();
            }
			break;

			case "overboard.aelita":
            case "overboard.odd":
            case "overboard.yumi":
            case "overboard.ulrich":
            {
                // "overboard." is 10 characters, so Substring(10) leaves the warrior name;
                // "overbike." and "overwing." below are 9 characters each.
                ActionsF.overboard.execution(cmd.Substring(10), true);
                break;
            }

			case "overbike.aelita":
            case "overbike.odd":
            case "overbike.ulrich":
            case "overbike.yumi":
            {
                ActionsF.overbike.execution(cmd.Substring(9), true);
                break;
            }

			case "overwing.aelita":
            case "overwing.odd":
            case "overwing.ulrich":
            case "overwing.yumi":
            {
                ActionsF.overwing.execution(cmd.Substring(9), true);
                break;
            }

			case "overv.demater":
            case "overvehicles.demater":
            case "overvehicules.demater":
            case "overvehículos.demater":
            {
                // The generic demater command dematerialises all three vehicle types, each with
                // false.
                ActionsF.overboard.dematerialiser(false);
                ActionsF.overbike.dematerialiser(false);
                ActionsF.overwing.dematerialiser(false);
            }
			break;

			case "overboard.demater":
            {
                ActionsF.overboard.dematerialiser(false);
            }
			break;

			case "overbike.demater":
            {
                ActionsF.overbike.dematerialiser(false);
            }
			break;

			case "overwing.demater":
            {
                ActionsF.overwing.dematerialiser(false);
            }
			break;

			case "yumi.adn":
            case "odd.adn":
            case "ulrich.adn":
            case "aelita.adn":
            case "yumi.dna":
            case "odd.dna":
            case "ulrich.dna":
            case "aelita.dna":
            {
                // ".adn" and ".dna" are both 4 characters long, so one cut gives the warrior name
                // for either spelling.
                LyokoGuerrier.getByName(cmd.Substring(0, cmd.Length - 4)).dna_doAnalyze();
            }
			break;

			case "cam":
            case "camera":
            case "cameras":
            {
                if (VarG.debug)
                {
                    ActionsF.camerasUsine.executeOrClose();
                }
                else
                {
                    this.affErreur();
                }
            }
			break;

			case "vmap.legend":
            case "vmap.legende":
            case "legend":
            case "legende":
            {
                commandNotFound = false;
                ActionsF.legend.executeOrClose();
            }
			break;

			case "legend.min":
            case "legende.min":
            {
                commandNotFound = false;
                ActionsF.legend.minimiser(true);
            }
			break;

			case "legend.max":
            case "legende.max":
            {
                commandNotFound = false;
                ActionsF.legend.maximiser(true);
            }
			break;

			case "xana":
            {
                // XANA's tower activation is refused in mission mode. Otherwise a random tower is
                // activated only when XANA has no active tower and rvlp.canAttack(true) allows it;
                // a tower already active gives "tourutilisee".
                if (VarG.ModeMission)
                {
                    MSG.aff("commandeInutilisable", MSGcolor.grey);
                }
                else
                {
                    if (Camps.xana.hasTourActive() == false)
                    {
                        if (ActionsF.rvlp.canAttack(true))
                        {
                            Camps.xana.activerTourRandom();
                        }
                    }
                    else
                    {
                        MSG.aff("tourutilisee", MSGcolor.grey);
                    }
                }
            }
			break;

			case "odd.recharge":
            case "odd.reload":
            {
                ActionsF.flecheLaser.executeOrClose();
            }
			break;

			default:
			{
				// Word-based parsing for everything not matched exactly. The command is split on
				// dots into up to seven words, mot0 to mot6, and missing words stay empty.
				// Example: "energie.<territory>.4" gives three orders, mot0 "energie", mot2 "4".
				string mot0 = String.Empty;
				string mot1 = String.Empty;
				string mot2 = String.Empty;
				string mot3 = String.Empty;
				string mot4 = String.Empty;
				string mot5 = String.Empty;
				string mot6 = String.Empty;
				int i1 = 0;
				int i2 = 0;
				int i3 = 0;

				// The flag starts true and each branch that recognises the command clears it. The
				// sections below are separate ifs, so every section runs for each command; vmap,
				// diffvirt and sector set it back to true before testing their own forms.
				commandNotFound = true;

				float f1 = 0;
				float f2 = 0;
				float f3 = 0;

				// orders.Count also counts words past the seventh and empty words, so "sat." has
				// two orders with mot1 empty.
				List<string> orders = cmd.Split('.').ToList<string>();
                int nbStr = 0;
                mot0 = string.Empty;
				foreach (string o in orders)
				{
					if (nbStr == 0)
					{
						mot0 = o;
					}
					if (nbStr == 1)
					{
						mot1 = o;
					}
					if (nbStr == 2)
					{
						mot2 = o;
					}
					if (nbStr == 3)
					{
						mot3 = o;
					}
					if (nbStr == 4)
					{
						mot4 = o;
					}
					if (nbStr == 5)
					{
						mot5 = o;
					}
					if (nbStr == 6)
					{
						mot6 = o;
					}

					nbStr++;
				}

				// Words are parsed as floats and then truncated to ints, so "-40" gives -40. An
				// empty or non-numeric word fails the parse and leaves the int at 0, which is why
				// checks test isINT before trusting the value.
				bool isINT1 = float.TryParse(mot1, out f1);
				bool isINT2 = float.TryParse(mot2, out f2);
				bool isINT3 = float.TryParse(mot3, out f3);

				if (isINT1)
				{
					i1 = (int)f1;
				}
				if (isINT2)
				{
					i2 = (int)f2;
				}
				if (isINT3)
				{
					i3 = (int)f3;
				}

				#region commandesLongues
				// Binds an F-key: "f.N.cmd" with N from 1 to 8 and three to six words. The words
				// after N are joined back with dots and empty ones are dropped, so
				// "f.2.lyokoconnect.on" binds key 2 to "lyokoconnect.on". The top bar labels are
				// refreshed afterwards.
				if (orders.Count >= 3 && orders.Count < 7 && mot0 == "f" && isINT1 && i1 > 0 && i1 < 9)
				{
					commandNotFound = false;
					string command = mot2;
					if (mot3 != String.Empty)
					{
						command = command + "." + mot3;
					}
					if (mot4 != String.Empty)
					{
						command = command + "." + mot4;
					}
					if (mot5 != String.Empty)
					{
						command = command + "." + mot5;
					}
					if (mot6 != String.Empty)
					{
						command = command + "." + mot6;
					}

                    FKeyCommandes.SetValue(i1, command);
					
					audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfigToucheF);
					MSG.aff("toucheConfig", MSGcolor.blue);
					GameScene.interfaceHaute.MajNames();
				}
				#endregion

				#region commandesLongues2
				// Window commands keyed on the first word: the bare word toggles the window, and a
				// second word "min" or "max" minimises or maximises it. Any other second word
				// leaves the flag set, which shows the error.
				switch (mot0)
				{
				case "ask":
				case "howto":
				case "questions":
				case "question":
				case "kiwi":
				case "kiwiengine":
				case "kiwisearch":
				case "?":
				case "???":
				case "search":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						ActionsF.kiwi.executeOrClose();
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.kiwi.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.kiwi.maximiser(true);
					}
					break;
				case "readme":
				case "lisezmoi":
				case "listecommandes":
				case "listcommands":
				case "commandslist":
				case "commandlist":
				case "help":
				case "helpme":
				case "aide":
				case "aidemoi":
				case "aidezmoi":
				case "ayuda":
				case "aiuto":
				case "pomoc":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						ActionsF.help.executeOrClose();
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.help.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.help.maximiser(true);
					}
					break;
				case "web":
				case "websat":
				case "satweb":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						ActionsF.satWeb.executeOrClose();
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.satWeb.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.satWeb.maximiser(true);
					}
					break;
				case "tv":
				case "tele":
				case "télé":
				case "boiteàtroubadours":
				case "boiteatroubadours":
				case "television":
				case "télévision":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						ActionsF.television.executeOrClose();
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.television.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.television.maximiser(true);
					}
					break;
				case "journalj":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						// The journal cannot be toggled in mission mode, though min and max still
						// work.
						if (!VarG.ModeMission)
						{
							ActionsF.journalJeremie.executeOrClose();
						}
						else
						{
							MSG.aff("indispo", MSGcolor.grey);
						}
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.journalJeremie.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.journalJeremie.maximiser(true);
					}
					break;
				case "energystat":
				case "energiestat":
					if (orders.Count == 1)
					{
						commandNotFound = false;
						// Mission 3 blocks opening the energy statistics window.
						if (MissionGestion.ID != 3)
						{
							ActionsF.energieStat.executeOrClose();
						}
						else
						{
							MSG.aff("indispo", MSGcolor.grey);
						}
					}
					else if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.energieStat.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.energieStat.maximiser(true);
					}
					break;
				// Phone: the bare word toggles the window. Two words need the phone procedure
				// active. A number is dialled as typed, "min" and "max" resize the window, a voice
				// alias opens the voice changer, and a warrior name dials "0" followed by that
				// warrior's telephoneNumInt.
				case "telephone":
				case "phone":
				case "telefono":
					if (orders.Count == 1)
					{
						ActionsF.telephone.executeOrClose();
						commandNotFound = false;
					}
					else if (orders.Count == 2)
					{
						if (GameScene.gProcedures.phone.isActivated())
						{
							// mot1 is dialled as the original text, not as the parsed int, so
							// leading zeros are kept.
							if (isINT1)
							{
								commandNotFound = false;
								ActionsF.telephone.autoComposer(mot1);
							}
							else
							{
								switch (mot1)
								{
								case "min":
									commandNotFound = false;
									ActionsF.telephone.minimiser(true);
									break;
								case "max":
									commandNotFound = false;
									ActionsF.telephone.maximiser(true);
									break;
								case "vmodif":
								case "mvoice":
								case "voicem":
								case "voice":
								case "voicemodifier":
								case "mvoix":
								case "voix":
								case "modifvoix":
								case "modifv":
									commandNotFound = false;
									ActionsF.telephone.mVoix();
									break;
								default:
									// Only the first warrior whose nom equals mot1 is dialled; an
									// unknown name leaves the flag set, so the error shows.
									foreach (LyokoGuerrier l in LyokoGuerrier.liste)
									{
										if (l.nom == mot1)
										{
											commandNotFound = false;
											ActionsF.telephone.autoComposer("0" + l.telephoneNumInt.ToString());
											break;
										}
									}
									break;
								}
							}
						}
						else
						{
							// An inactive phone procedure counts as recognised: its own "not
							// initialised" message replaces the generic error.
							commandNotFound = false;
							GameScene.gProcedures.phone.msg_pas_init();
						}
					}
					break;
				case "vmodif":
				case "voicem":
				case "mvoice":
				case "mvoix":
				case "voice":
				case "voicemodifier":
				case "voix":
				case "modifvoix":
				case "modifv":
					// Voice modifier: with two words, "legend" toggles the voice documentation and
					// any other word is compared with each voice's three names. With one word, the
					// telephone's voice changer opens when the phone procedure is active. A name
					// that matches no voice leaves the flag set.
					if (orders.Count == 2)
					{
						if (GameScene.gProcedures.modif_voix.isActivated())
						{
							if (mot1 == "legend" || mot1 == "legende")
							{
								commandNotFound = false;
								ActionsF.voiceDoc.executeOrClose();
							}
							else
							{
								// voixVisitees counts the voices already visited and can never reach the
								// list count inside the loop. Every matching voice is applied, not
								// only the first one.
								int voixVisitees = 0;
								foreach (VoixAppel v in VoixAppel.liste)
								{
									if (voixVisitees >= VoixAppel.liste.Count)
									{
										MSG.aff("voicefalse", MSGcolor.grey);
										break;
									}
									if (mot1 == v.nom || mot1 == v.nomTraduit || mot1 == v.nomSecondaire)
									{
										commandNotFound = false;
										ActionsF.telephone.changeVoix(v);
									}
									voixVisitees++;
								}
							}
						}
						else
						{
							commandNotFound = false;
							GameScene.gProcedures.modif_voix.msg_pas_init();
						}
					}
					else if (orders.Count == 1)
					{
						commandNotFound = false;
						if (GameScene.gProcedures.phone.isActivated())
						{
							ActionsF.telephone.mVoix();
						}
						else
						{
							GameScene.gProcedures.phone.msg_pas_init();
						}
					}
					break;
				case "cmap":
				case "citymap":
					if (orders.Count == 1)
					{
						ActionsF.carteVille.executeOrClose();
						commandNotFound = false;
					}
					else if (orders.Count == 2)
					{
						switch (mot1)
						{
						case "min":
							commandNotFound = false;
							ActionsF.carteVille.minimiser(true);
							break;
						case "max":
							commandNotFound = false;
							ActionsF.carteVille.maximiser(true);
							break;
						case "ensemble":
						case "global":
							commandNotFound = false;
							ActionsF.carteVille.afficher_Global();
							break;
						case "quartier":
						case "district":
							commandNotFound = false;
							ActionsF.carteVille.afficher_District();
							break;
						case "kadic":
							commandNotFound = false;
							ActionsF.carteVille.afficher_Kadic();
							break;
						case "central":
						case "centrale":
						case "powerplant":
						case "powergrid":
						case "centraleelectrique":
						case "plant":
						case "elektrownia":
							commandNotFound = false;
							ActionsF.carteVille.afficher_Powerplant();
							break;
						case "phones":
						case "phone":
							commandNotFound = false;
							// The same word starts the phone search when cartevilleRecherchePhone
							// is idle and stops it when it runs.
							if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
							{
								ActionsF.carteVille.recherche_telephones();
							}
							else
							{
								ActionsF.carteVille.stopRecherche_telephones();
							}
							break;
						case "aelita":
						case "odd":
						case "ulrich":
						case "yumi":
							commandNotFound = false;
							// A warrior name clicks that warrior's portrait, the first in
							// PortraitPhoneLoc.liste, but only while the phone search is running.
							if (GameScene.gProcedures.cartevilleRecherchePhone.etat)
							{
								foreach (PortraitPhoneLoc p in PortraitPhoneLoc.liste)
								{
									if (p.lg == LyokoGuerrier.getByName(mot1))
									{
										p.OnClick();
										break;
									}
								}
							}
							else
							{
								GameScene.gProcedures.cartevilleRecherchePhone.msg_pas_init();
							}
							break;
						}
					}
					break;
				// Satellite control has no bare-word case label, but an empty mot1 (bare "sat" or
				// "sat.") toggles the window; two words other than min and max are passed to
				// trySelectSat.
				case "sat":
				case "satelite":
				case "satellite":
				case "satcontrol":
					if (orders.Count == 2 && mot1 == "min")
					{
						commandNotFound = false;
						ActionsF.satControl.minimiser(true);
					}
					else if (orders.Count == 2 && mot1 == "max")
					{
						commandNotFound = false;
						ActionsF.satControl.maximiser(true);
					}
					else if (mot1 == string.Empty)
					{
						commandNotFound = false;
						ActionsF.satControl.executeOrClose();
					}
					else if (orders.Count == 2 && mot1 != string.Empty)
					{
						if (!ActionsF.satControl.trySelectSat(mot1))
						{
							commandNotFound = false;
						}
					}
					break;
				}
				#endregion commandesLongues2

				#region CommandesCrypto
				// The length check never excludes a match, since "crypto", the shortest accepted
				// first word, is already six characters.
				if (cmd.Length >= 6)
				{
					if (mot0 == "crypto" || mot0 == "cryptosmasher" || mot0 == "cryptos")
					{
						// "sat" and "inhib" configure the smasher as 1 and 2; a non-negative
						// number is passed as its original text to tryValidateDirect.
						if (orders.Count == 2 && mot1 == "min")
						{
							commandNotFound = false;
							ActionsF.cryptoSmasher.minimiser(true);
						}
						else if (orders.Count == 2 && mot1 == "max")
						{
							commandNotFound = false;
							ActionsF.cryptoSmasher.maximiser(true);
						}
						else if (mot1 == string.Empty)
						{
							commandNotFound = false;
							ActionsF.cryptoSmasher.executeOrClose();
						}
						else if (orders.Count == 2 && mot1 == "sat")
						{
							commandNotFound = false;
							ActionsF.cryptoSmasher.configurer(1);
						}
						else if (orders.Count == 2 && mot1 == "inhib")
						{
							commandNotFound = false;
							ActionsF.cryptoSmasher.configurer(2);
						}
						else if (orders.Count == 2 && isINT1 && i1 >= 0)
						{
							ActionsF.cryptoSmasher.tryValidateDirect(mot1);
							commandNotFound = false;
						}
					}
				}

				#endregion

				#region SuperScann

				// "superscan" has exactly nine characters, so the length check excludes no match.
				// The number of words chooses the form: one toggles, two gives a sub-command,
				// three targets a tower, and four or more report an incorrect value.
				if (cmd.Length >= 9)
				{
					if (mot0 == "superscan" || mot0 == "superscann")
					{
						switch (orders.Count)
						{
						case 1:
							commandNotFound = false;
							// With etat 0 the window opens on tower -1, the value that also marks
							// "no tower" in IDUniv_tour_aff; otherwise it closes.
							if (ActionsF.superscan.etat == 0)
							{
								ActionsF.superscan.afficherTour(-1);
							}
							else
							{
								ActionsF.superscan.fermer();
							}
							break;
						case 2:
							// An unknown second word matches none of these labels and leaves the
							// flag set, so the error appears.
							switch (mot1)
							{
							case "min":
								commandNotFound = false;
								ActionsF.superscan.minimiser(true);
								break;
							case "max":
								commandNotFound = false;
								ActionsF.superscan.maximiser(true);
								break;
							case "vmap":
								commandNotFound = false;
								if (GameScene.gProcedures.superscan.isActivated())
								{
									ActionsF.superscan.localiserTour();
								}
								else
								{
									GameScene.gProcedures.superscan.msg_pas_init();
								}
								break;
							case "hopper":
							case "jérèmie":
							case "jérémie":
							case "jeremie":
							case "jeremy":
							case "xana":
								commandNotFound = false;
								// The camp names are passed as typed to afficherTourCamp, and all
								// of them require the superscan procedure to be active.
								if (GameScene.gProcedures.superscan.isActivated())
								{
									ActionsF.superscan.afficherTourCamp(mot1);
								}
								else
								{
									GameScene.gProcedures.superscan.msg_pas_init();
								}
								break;
							case "inhib":
								commandNotFound = false;
								if (GameScene.gProcedures.superscan.isActivated())
								{
									// inhib sends the displayed tower to the inhibitors window; -1
									// means no tower is displayed and gives "noTowerSelected".
									if (ActionsF.superscan.IDUniv_tour_aff != -1)
									{
										ActionsF.inhibiteurs.setTowerAndExecute(Tour.getByID(ActionsF.superscan.IDUniv_tour_aff));
									}
									else
									{
										MSG.aff("noTowerSelected", MSGcolor.grey);
									}
								}
								else
								{
									GameScene.gProcedures.superscan.msg_pas_init();
								}
								break;
							}
							break;
						case 3:
							commandNotFound = false;
							// Towers are numbered 1 to 10 in commands and used as index i2 - 1.
							// For example "superscan.<territory>.3" shows listeTours[2], unless
							// that tower or its territory reports getIndispo.
							if (Territoire.isATerritoire(mot1) && isINT2 && i2 > 0 && i2 < 11 && mot3 == string.Empty)
							{
								if (Territoire.getByName(mot1).listeTours[i2 - 1].getIndispo() || Territoire.getByName(mot1).getIndispo())
								{
									MSG.aff("valeurIncorrecte", MSGcolor.grey);
								}
								else
								{
									ActionsF.superscan.afficherTour(Territoire.getByName(mot1).listeTours[i2 - 1].ID_universel);
								}
							}
							else
							{
								MSG.aff("valeurIncorrecte", MSGcolor.grey);
							}
							break;
						default:
							commandNotFound = false;
							MSG.aff("valeurIncorrecte", MSGcolor.grey);
							break;
						}
					}
				}
				#endregion SuperScann

				#region ENERGIE u.T.

				// Energy transfer: one word toggles the window (blocked in mission 3); two words
				// give a sub-command; "energie.<territory>.N" targets tower N; any other word
				// count reports an incorrect value.
				if (mot0 == "energie" || mot0 == "energy")
				{
					if (orders.Count == 1)
					{
						commandNotFound = false;
						if (MissionGestion.ID != 3)
						{
							ActionsF.energieTransfert.executeOrClose();
						}
						else
						{
							MSG.aff("indispo", MSGcolor.grey);
						}
					}
					else if (orders.Count == 2)
					{
						switch (mot1)
						{
						case "min":
							commandNotFound = false;
							ActionsF.energieTransfert.minimiser(true);
							break;
						case "max":
							commandNotFound = false;
							ActionsF.energieTransfert.maximiser(true);
							break;
						case "superscan":
							commandNotFound = false;
							// Targeting from the superscan needs the superscan window open, a
							// tower displayed and no search running; each failure shows its own
							// blue message.
							if (ActionsF.superscan.isOpen())
							{
								if (ActionsF.superscan.IDUniv_tour_aff != -1 && !ActionsF.superscan.recherche_en_cours)
								{
									ActionsF.energieTransfert.cibler(Tour.getByID(ActionsF.superscan.IDUniv_tour_aff));
								}
								else
								{
									MSG.aff2(MSG.getWord("indispoTourSps"), MSGcolor.blue);
								}
							}
							else
							{
								MSG.aff2(MSG.getWord("indispo") + ":" + MSG.getWName("superscan") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
							}
							break;
						case "envoyer":
						case "envoi":
						case "send":
							// send works only when the current target is a tower; Camps.jeremie
							// then activates that tower by its ID_universel. With no target or a
							// target of another type the flag stays set.
							if (!(ActionsF.energieTransfert.cibleTransfert == null) && ActionsF.energieTransfert.cibleTransfert.elementType == ElementTypes.Tour)
							{
								commandNotFound = false;
								Camps.jeremie.activerTour(ActionsF.energieTransfert.cibleTransfert.GetComponent<Tour>().ID_universel, true);
							}
							break;
						case "extraction":
						case "extraire":
						case "extract":
							if (!(ActionsF.energieTransfert.cibleTransfert == null))
							{
								commandNotFound = false;
								// Energy can be taken back only from a tower activated by
								// "jeremie"; that tower is then deactivated with "lyoko". Any
								// other tower raises the "noEnergyToRecup" anomaly.
								if (ActionsF.energieTransfert.cibleTransfert.GetComponent<Tour>().isActivatedBy("jeremie"))
								{
									ActionsF.energieTransfert.extraire();
									ActionsF.energieTransfert.cibleTransfert.GetComponent<Tour>().desactiver("lyoko");
								}
								else
								{
									ActionsAnomalie.executionMultiple("noEnergyToRecup");
								}
							}
							break;
						}
					}
					else if (orders.Count == 3)
					{
						commandNotFound = false;
						if (Territoire.isATerritoire(mot1) && isINT2 && i2 > 0 && i2 < 11 && mot3 == String.Empty)
						{
							if (Territoire.getByName(mot1).listeTours[i2 - 1].getIndispo() || Territoire.getByName(mot1).getIndispo())
							{
								MSG.aff("valeurIncorrecte", MSGcolor.grey);
							}
							else
							{
								ActionsF.energieTransfert.cibler(Territoire.getByName(mot1).listeTours[i2 - 1]);
							}
						}
						else
						{
							MSG.aff("valeurIncorrecte", MSGcolor.grey);
						}
					}
					else
					{
						commandNotFound = false;
						MSG.aff("valeurIncorrecte", MSGcolor.grey);
					}
				}
				#endregion

				// Every first word tested in this block has at least four characters, so the
				// length check excludes none of them.
				if (cmd.Length >= 3)
				{
					
					#region VMAPS

					// Virtual map: min and max, coordinate display or print, then locating a
					// territory, overvehicle, warrior or the skidbladnir, a numbered tower, or raw
					// coordinates. Forms not listed here leave the flag set to true.
					if ((mot0 == "vmap" || mot0 == "cartev"))
					{
						commandNotFound = true;

						if (orders.Count == 2 && mot1 == "min")
						{
							commandNotFound = false;
							ActionsF.carteVirtuelle.minimiser(true);
						}
						else if (orders.Count == 2 && mot1 == "max")
						{
							commandNotFound = false;
							ActionsF.carteVirtuelle.maximiser(true);
						}

						#region CRD
						else if (mot1 == "crd" && orders.Count == 2)
						{
							// Coordinates are shown or printed only while the map is open, has a
							// sector displayed and is not in locate mode.
							commandNotFound = false;
							if (ActionsF.carteVirtuelle.secteurAff != null && ActionsF.carteVirtuelle.isOpen() && !ActionsF.carteVirtuelle.locateMode)
							{
								ActionsF.carteVirtuelle.displayCRD();
							}
							else
							{
								GameScene.gProcedures.msg_pas_init_sansNom();
							}
						}
						else if (mot1 == "crd" && (mot2 == "print" || mot2 == "impr") && orders.Count == 3)
						{
							commandNotFound = false;
							if (ActionsF.carteVirtuelle.secteurAff != null && ActionsF.carteVirtuelle.isOpen() && !ActionsF.carteVirtuelle.locateMode)
							{
								ActionsF.carteVirtuelle.printCRD();
							}
							else
							{
								GameScene.gProcedures.msg_pas_init_sansNom();
							}
						}
						#endregion CRD

						else if (orders.Count == 2 && (Territoire.isATerritoire(mot1) || Overvehicule.isOvervehicule(mot1) || LyokoGuerrier.isLyokoGuerrier(mot1) || mot1 == "skidbladnir"))
						{
							commandNotFound = false;
							ActionsF.carteVirtuelle.locstart(CRDManager.c(mot1));
						}
						else if (Territoire.isATerritoire(mot1) && isINT2 && i2 > 0 && i2 < 11 && orders.Count == 3)
						{
							commandNotFound = false;
							Debug.Log("is a tower " + mot2);
							ActionsF.carteVirtuelle.locstart(CRDManager.c(mot1, i2));
						}
						else if (Territoire.isATerritoire(mot1) && isINT2 && isINT3 && orders.Count == 4)
						{
							// Raw coordinates become a Vector3 with y fixed at 0:
							// "vmap.<territory>.12.-40" locates (12, 0, -40).
							commandNotFound = false;
							Debug.Log("is raw coordinates");
							ActionsF.carteVirtuelle.locstart(CRDManager.c(Territoire.getByName(mot1), new Vector3(i2, 0, i3)));
						}
					}
					#endregion VMAPS

					#region RVLP
					// RVLP (alias rttp) accepts at most two words, and any such command counts as
					// recognised. min and max apply to the RVLP window and to the code console
					// when either is open; setup runs only while the RVLP window is closed.
					if (mot0 == "rvlp" || mot0 == "rttp")
					{
						if (orders.Count <= 2)
						{
							commandNotFound = false;
							if (ActionsF.rvlp.isOpen() && orders.Count == 2)
							{
								if (mot1 == "min")
								{
									ActionsF.rvlp.minimiser(true);
								}
								else if (mot1 == "max")
								{
									ActionsF.rvlp.maximiser(true);
								}
							}

							if (ActionsF.consoleCode.isOpen() && orders.Count == 2)
							{
								if (mot1 == "min")
								{
									ActionsF.consoleCode.minimiser(true);
								}
								else if (mot1 == "max")
								{
									ActionsF.consoleCode.maximiser(true);
								}
							}

							if (ActionsF.rvlp.isOpen() == false)
							{
								#region part1

								if (orders.Count == 1)
								{

                                    // A bare "rvlp" configures the console for RVLP when etape is
                                    // 0 or the console is set for something else, but only if the
                                    // console is closed. Otherwise the same word cancels: it
                                    // closes the console, resets etape to 0 and stops the
                                    // procedure.
                                    if (ActionsF.rvlp.etape == 0 || ActionsF.consoleCode.configConsole != ConfigConsoleType.rvlp)
									{
										if (ActionsF.consoleCode.etat == 0)
										{
											ActionsF.consoleCode.configurer(ConfigConsoleType.rvlp);
										}
										else
										{
											GameScene.gProcedures.rvlp.msg_deja_init();
										}
									}
									else
									{
										ActionsF.consoleCode.fermer();
                                        ActionsF.rvlp.etape = 0;
										GameScene.gProcedures.rvlp.stopper(true);
									}
								}

								#endregion
								#region part2

								// A number sets the countdown seconds, accepted only from 5 to 99
								// while the console is open at etape 1 or 2; at etape 1 part2 runs
								// first. For example "rvlp.30" sets secondes to 30.
								if (orders.Count == 2 && isINT1)
								{
									if (ActionsF.consoleCode.etat == 1 && (ActionsF.rvlp.etape == 1 || ActionsF.rvlp.etape == 2))
									{
										if (Int32.Parse(mot1) >= 5 && Int32.Parse(mot1) <= 99)
										{
                                            if (ActionsF.rvlp.etape == 1)
											{
												ActionsF.consoleCode.part2();
											}

                                            ActionsF.rvlp.graph.secondes = Int32.Parse(mot1);
											ActionsF.consoleCode.MSGchanger(); // les msgs de changements de message
										}
										else
										{
											MSG.aff("valeurIncorrecte", MSGcolor.grey);
										}
									}
									else
									{
										Debug.Log("PASOK1");
										GameScene.gProcedures.rvlp.msg_pas_init();
									}
								}
								// "exe" runs part3 only at etape 2 once hasMinimumSec allows it;
								// otherwise the blue RVLP seconds error is shown.
								if (orders.Count == 2 && mot1 == "exe")
								{
									if (ActionsF.consoleCode.etat == 1 && ActionsF.rvlp.etape == 2)
									{
										if (ActionsF.rvlp.hasMinimumSec())
										{
											ActionsF.consoleCode.part3();
										}
										else
										{
											MSG.aff("erreurRVLPsec", MSGcolor.blue);
										}
									}
									else
									{
										Debug.Log("PASOK2");
										GameScene.gProcedures.rvlp.msg_pas_init();
									}
								}

								#endregion part2
							}
							else
							{
								GameScene.gProcedures.rvlp.msg_deja_init();
							}
						}
					}
					#endregion RVLP

					#region DiffVirt

					// Without GameScene.diffVirtAvailable the flag stays true and the error shows.
					// With two words every second word counts as recognised: "stop" resets, "exe"
					// executes, and a number sets the timer.
					if (mot0 == "diffvirt")
					{
						commandNotFound = true;
						if (GameScene.diffVirtAvailable)
						{
							if (orders.Count == 1)
							{
								commandNotFound = false;
								DiffVirtManager.call();
							}
							if (orders.Count == 2)
							{
								commandNotFound = false;
								if (mot1 == "stop")
								{
									DiffVirtManager.raz();
								}
								if (mot1 == "exe")
								{
									DiffVirtManager.executer();
								}
								if (isINT1)
								{
									DiffVirtManager.setTimer(i1);
								}
							}
						}
					}
					#endregion DiffVirt

					#region vmaps Secteurs

					// "sector.<territory>" needs exactly two words and the transition window at
					// etat 1. It switches to page 5 only when another page is shown, then displays
					// that territory unless it is unavailable.
					if (mot0 == "sector" || mot0 == "territoire")
					{
						commandNotFound = true;
						if (Territoire.isATerritoire(mot1) && mot2 == string.Empty && mot3 == string.Empty)
						{
							commandNotFound = false;

							if (ActionsF.transition.etat == 1)
							{
								if (Territoire.getByName(mot1).getIndispo())
								{
									MSG.aff2(MSG.getWord("territoire") + " " + MSG.getWord("indispo"), MSGcolor.blue);
								}
								else
								{
									if (ActionsF.transition.caseAffichee != 5)
									{
										ActionsF.transition.casevirt(5);
									}
									ActionsF.transition.displaySector(Territoire.getByName(mot1));
								}
							}
							else
							{
								GameScene.gProcedures.transition.msg_pas_init();
							}
						}
					}
					#endregion

					#region vmaps virtualisation
					// With transition etat 1, virtualisation coordinates accept a territory with
					// tower 1 to 10, a territory with x and z strictly between -1000 and 1000, or
					// a warrior name; "stop" and "exe" end or start the virtualisation. Other
					// forms set the flag back to true.
					if (mot0 == "virt")
					{
						if (mot1 != String.Empty)
						{
							commandNotFound = false;
							if (ActionsF.transition.etat == 1)
							{
								if (mot2 != String.Empty && Territoire.isATerritoire(mot1) && orders.Count >= 3 && orders.Count <= 4)
								{
									if (Territoire.getByName(mot1).getIndispo())
									{
										MSG.aff2(MSG.getWord("territoire") + " " + MSG.getWord("indispo"), MSGcolor.blue);
									}
									else if (orders.Count == 3 && isINT2 && i2 >= 1 && i2 <= 10)
									{
										commandNotFound = false;
										Debug.Log("is a tower");
										// The tower is passed as the original text mot2, not as
										// i2; only the range check uses the parsed value.
										ActionsF.transition.setVirtCRD_secteurTour(mot1, mot2);
									}
									else if (orders.Count == 4 && isINT2 && isINT3)
									{
										Debug.Log("is raw coordinates");
										if (i2 < 1000 && i2 > -1000 && i3 < 1000 && i3 > -1000)
										{
											ActionsF.transition.setVirtCRD_secteurXYZ(mot1, i2, 0, i3);
										}
										else
										{
											MSG.aff2(MSG.getWord("ErreurCoord") + " " + MSG.getWord("valuesError"), MSGcolor.blue);
										}
									}
									else
									{
										commandNotFound = true;
									}
								}
								else if (LyokoGuerrier.isLyokoGuerrier(mot1) && orders.Count == 2)
								{
									ActionsF.transition.setVirtCRD_lyokoguerrier(mot1);
								}
								else if (mot1 == "stop" && orders.Count == 2)
								{
									ActionsF.transition.terminer_virt();
								}
								else if (mot1 == "exe" && orders.Count == 2)
								{
									ActionsF.transition.virtualiser();
								}
								else
								{
									commandNotFound = true;
								}
							}
							else
							{
								GameScene.gProcedures.transition.msg_pas_init();
							}
						}
					}
					#endregion vmaps virtualisation
				}

				// The generic error appears only when no section in the default branch recognised
				// the command.
				if (commandNotFound)
				{
					this.affErreur();
				}
				break;
			}
        }
		#region end
			//sauvegarde de la derniere commande
			this.graph.dernierecmd.text = cmd + "\n" + this.graph.dernierecmd.text;
			// Every dispatched command is logged, recognised or not. The text log puts the newest
			// line on top, and niveauCmd is moved to the newest entry so the next arrow press
			// starts there.
			this.dernieresCommandes.Add(cmd);
			this.niveauCmd = this.dernieresCommandes.Count - 1;

			//BARRE D'ENERGIE EN BAS QUI S'ACTUALISE QUAND ON ENVOIE UNE COMMANDE
			if (this.graph.barre2.fillAmount < 0.05f)
			{
				// Each command takes 0.05 from barre1. Once barre1 is below 0.05 it refills on the
				// next command and barre2 loses 0.05, so barre2 drops roughly every twenty
				// commands and itself refills once it falls below 0.05.
				this.graph.barre2.fillAmount = 1f;
			}

			if (this.graph.barre1.fillAmount < 0.05f)
			{
				this.graph.barre1.fillAmount = 1f;
				this.graph.barre2.fillAmount -= 0.05f;
			}
			else
			{
				this.graph.barre1.fillAmount -= 0.05f;
			}

			// Focus goes back to the input after every command, including ones sent by shortcut
			// keys.
			this.graph.commandes.ActivateInputField();
			this.graph.commandes.Select();
		#endregion
	}

	/// <summary>
	/// Copies every non-whitespace character into a buffer as long as the input, counts the kept
	/// characters in j and builds the result from the first j: "lyoko connect" gives
	/// "lyokoconnect", and empty input gives an empty string. A null input throws on input.Length.
	/// </summary>
	public static string RemoveWhitespace(string input)
	{
		int j = 0, inputLen = input.Length;
		char[] newarr = new char[inputLen];

		for (int i = 0; i < inputLen; ++i)
		{
			char tmp = input[i];

			if (!char.IsWhiteSpace(tmp))
			{
				newarr[j] = tmp;
				j++;
			}
		}
		return new string(newarr, 0, j);
	}
}
