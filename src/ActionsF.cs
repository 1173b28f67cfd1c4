/*
 * Keeps one shared registry of application windows: each action object built as a static field of
 * this class adds itself to a static list in declaration order. createAll then walks that list to
 * instantiate a window object per action, wire it to its Fenetre component and leave it inactive.
 * Most instance methods forward to that Fenetre and need createAll to have run. Static helpers
 * close, open or execute every registered window, pause their sounds, and handle reboot:
 * closeAllByReboot records what was open, then openAllByReboot and repeated reboot_reOpenUpdate
 * calls reopen those windows one per timer tick.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameScripts;

//classe principale des actions
public class ActionsF
{
	//variables globales
	public uint etat;			//0=fermé   1=ouvert   2=en cours  3=fermeture en cours
	/// <summary>
	/// Reset to 0 for every window by createAll.
	/// </summary>
	public int etape;			//utilisé en interne seulement par chaque fenetre
	public bool indispo;			//utilisable seulement en mode écran
	public Procedure procedureLink;		//lié à une procédure

	// fields for reset
	private string reset_REFfcp = string.Empty; 		//variables externes
	private float reset_crdX;
	private float reset_crdY;
	private string reset_Nfenetre = string.Empty;
	private bool reset_LYOKOCONNECTneed;
	private int reset_sizeX;
	private int reset_sizeY;

	//Appel PUBLIC
	public ActionsF(
		string REFfcp = "", 
		float crdX = 0, 
		float crdY = 0, 
		string Nfenetre = "unnamed", 
		bool LYOKOCONNECTneed = false, 
		int sizeX = 0, 
		int sizeY = 0)
	{
		//variables:
		reset_REFfcp = REFfcp;
		// The construction arguments are only stored here; nothing is instantiated until createAll
		// reads them back to build the window, so the same values are reused on every rebuild.
		reset_crdX = crdX;
		reset_crdY = crdY;
		reset_Nfenetre = Nfenetre;
		reset_LYOKOCONNECTneed = LYOKOCONNECTneed;
		reset_sizeX = sizeX;
		reset_sizeY = sizeY;
		
		//récupération en statique (pour pouvoir tout maj, etc...)
		liste.AddMany(this);

		// Only the xanaTerrestre action uses this prefab name, and it is the last action field
		// declared, so firstLoadReady turns true once every static action has been constructed and
		// registered.
		if (reset_REFfcp == "FXanaTerrestrePrefab")
		{
			firstLoadReady = true;
		}
	}

	//public
	public static bool allActionsLoaded = false;//utilisé pour l'optimisation
	/// <summary>
	/// This initializer must stay above the action fields: static initializers run in textual
	/// order, so if it came after xanaTerrestre it would reset to false the true set by that
	/// constructor.
	/// </summary>
	public static bool firstLoadReady = false;
	/// <summary>
	/// Never set in this class.
	/// </summary>
	public static bool firstLoadConfirmed = false;
	/// <summary>
	/// Set to false at the start of createAll and back to true only when its loop reaches the
	/// xanaTerrestre entry.
	/// </summary>
	public static bool allCreated = false;

	//variables statiques
	static List<ActionsF> liste = new List<ActionsF>();//on recupere toutes les init. pour le maj entre autre
	/// <summary>
	/// Paces the reopening after a reboot: reboot_reOpenUpdate reopens at most one window each time
	/// this timer reports it has reached its 0.5f interval.
	/// </summary>
	static MainTimer T_reOpenAll = new MainTimer(0.5f);	//attente entre l'ouverture wde chaque fenetre après redémarrage
	/// <summary>
	/// Filled by closeAllByReboot and emptied from the front by reboot_reOpenUpdate, so windows
	/// come back in list order.
	/// </summary>
	static List<ActionsF> reopenOnReboot = new List<ActionsF>();//pour la réouverture au reboot
	/// <summary>
	/// Holds communication card names rather than action objects; they are reopened through
	/// ActionsComCarte.openFor after all other queued windows.
	/// </summary>
	static List<string> reopenOnReboot_comCards = new List<string>();

	//variables
	public GameObject fGameObject;//on garde le nom en mémoire car c'est le seul moyen de reconnaitre chaque appli
	/// <summary>
	/// Null until createAll runs, so nearly every instance method below dereferences it and needs
	/// createAll first.
	/// </summary>
	private Fenetre fenetre;//on accède ainsi au script d'accès à la fenetre
	/// <summary>
	/// Copied from the constructor argument only in createAll, so before that execution skips the
	/// Lyoko connection check.
	/// </summary>
	private bool needLyokoConnect = false;
	/// <summary>
	/// Taken from the Fenetre in createAll; freezeSounds uses it for every entry, so it must be set
	/// for all of them.
	/// </summary>
	public AudioSource audioSourceFenetre;//son du moteur de chaque fenetre


	//déclaration des actions:
	//ATTENTION les ref n'existent plus ils sonts stockés directement dans les actions
	public static ActionsAnomalie anomalie0 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsAnomalie anomalie1 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsAnomalie anomalie2 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsAnomalie anomalie3 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsAnomalie anomalie4 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsAnomalie anomalie5 = new ActionsAnomalie("FAnomaliePrefab", 0, 0, "anomaly", false, 0, 0);	//relais d'intrusion
	public static ActionsResolve resolve0 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsResolve resolve1 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsResolve resolve2 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsResolve resolve3 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsResolve resolve4 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsResolve resolve5 = new ActionsResolve("FResolvePrefab", 0, 0, "resolve", false, 0, 0);
	public static ActionsCadenas cadenas = new ActionsCadenas("FCadenasPrefab", 40, 55, "firewall", false, 0, 0);
	public static ActionsCarteScann carteScannTrans = new ActionsCarteScann("FCarteScannPrefab", 200, 0, "scancard", false, 0, 0);
	public static ActionsCarteScann carteScannDiffer0 = new ActionsCarteScann("FCarteScannPrefab", 100, 60, "diffvirt", true, 0, 0);
	public static ActionsCarteScann carteScannDiffer1 = new ActionsCarteScann("FCarteScannPrefab", 340, -20, "diffvirt", true, 0, 0);
	public static ActionsCarteScann carteScannDiffer2 = new ActionsCarteScann("FCarteScannPrefab", 580, -100, "diffvirt", true, 0, 0);
	public static ActionsCarteScann carteDevirt0 = new ActionsCarteScann("FCarteScannPrefab", -200, 150, "devirt", true, 0, 0);
	public static ActionsCarteScann carteDevirt1 = new ActionsCarteScann("FCarteScannPrefab", 0, 100, "devirt", true, 0, 0);
	public static ActionsCarteScann carteDevirt2 = new ActionsCarteScann("FCarteScannPrefab", 200, 70, "devirt", true, 0, 0);
	public static ActionsCamerasUsine camerasUsine = new ActionsCamerasUsine("FCamUsinePrefab", 50, 50, "cam", false, 0, 0);
	public static ActionsCarteVirtuelle carteVirtuelle = new ActionsCarteVirtuelle("FCarteVirtuellePrefab", 0, 0, "virtualmap", true, 0, 0);
	public static ActionsCarteVille carteVille = new ActionsCarteVille("FCarteVillePrefab", -100, -100, "citymap", false, 0, 0);
	public static ActionsCarthageElementZoom carthageElementZoom = new ActionsCarthageElementZoom("FCarthageElementZoomPrefab", 90, 30, "elementzoom", true, 0, 0);
	public static ActionsCarthageInterface carthageInterface = new ActionsCarthageInterface("FCarthageInterfacePrefab", 45, 67, "carthagedata", true, 0, 0);
	public static ActionsClimSc climSc = new ActionsClimSc("FClimScPrefab", 0, 0, "climsc", false, 0, 0);
	public static ActionsClonageLG clonageLG = new ActionsClonageLG("FClonageLGPrefab", 1000, 800, "cloneae", true, 0, 0);
	public static ActionsCombat combat0 = new ActionsCombat("FCombatPrefab", 100, 90, "combat", true, 0, 0);//l'utilisation de combat[] est contraignante
	public static ActionsCombat combat1 = new ActionsCombat("FCombatPrefab", 110, 100, "combat", true, 0, 0);
	public static ActionsCombat combat2 = new ActionsCombat("FCombatPrefab", 120, 110, "combat", true, 0, 0);
	public static ActionsCombat combat3 = new ActionsCombat("FCombatPrefab", 130, 120, "combat", true, 0, 0);
	public static ActionsCombat combat4 = new ActionsCombat("FCombatPrefab", 140, 130, "combat", true, 0, 0);
	public static ActionsComCarte comCarte0 = new ActionsComCarte("FComCartePrefab", -600, 180, "com", true, 0, 0);//l'utilisation de combat[] est contraignante
	public static ActionsComCarte comCarte1 = new ActionsComCarte("FComCartePrefab", -635, 200, "com", true, 0, 0);
	public static ActionsComCarte comCarte2 = new ActionsComCarte("FComCartePrefab", -640, 220, "com", true, 0, 0);
	public static ActionsComCarte comCarte3 = new ActionsComCarte("FComCartePrefab", -645, 240, "com", true, 0, 0);
	public static ActionsComCarte comCarte4 = new ActionsComCarte("FComCartePrefab", -650, 260, "com", true, 0, 0);
	public static ActionsCommandes commandes = new ActionsCommandes("FCommandesPrefab", 500, 200, "console", false, 0, 0);
	public static ActionsConnexionCoeurVirtuel connexionCoeurVirtuel = new ActionsConnexionCoeurVirtuel("FConnexionCoeurVirtuelPrefab", 600, -20, "virtualheart", true, 0, 0);
	public static ActionsConnexionLyoko connexionLyoko = new ActionsConnexionLyoko("FConnexionLyokoPrefab", 200, -54, "lyokoconnect", false, 0, 0);
	public static ActionsConsoleCode consoleCode = new ActionsConsoleCode("FConsoleCodePrefab", -150, -50, "consolecode", false, 0, 0);
	public static ActionsCreationLyoko creationLyoko = new ActionsCreationLyoko("FCreationLyokoPrefab", 183, 43, "lyokocreate", true, 0, 0);
	public static ActionsCryptoSmasher cryptoSmasher = new ActionsCryptoSmasher("FCryptoSmasherPrefab", 90, 90, "cryptosmasher", false, 0, 0);
	public static ActionsDebug debug = new ActionsDebug("FDebugPrefab", 41, -29, "debug", false, 0, 0);//tests
	public static ActionsEnergieStat energieStat = new ActionsEnergieStat("FEnergieStatPrefab", -200, 50, "statsenergy", false, 0, 0);
	public static ActionsEnergieTransfert energieTransfert = new ActionsEnergieTransfert("FEnergieTransfertPrefab", 200, 150, "transfenergy", true, 0, 0);
	public static ActionsFlecheLaser flecheLaser = new ActionsFlecheLaser("FFlecheLaserPrefab", 70, 50, "flazer", true, 0, 0);
	public static ActionsJeremification jeremification = new ActionsJeremification("FJeremificationPrefab", 25, 30, "jeremification", true, 0, 0);
	public static ActionsHelp help = new ActionsHelp("FHelpPrefab", 20, -50, "help", false, 0, 0);//help et HM
	public static ActionsKiwi kiwi = new ActionsKiwi("FKiwiPrefab", -20, -50, "kiwi", false, 0, 0);
	public static ActionsHopperEncrypt hopperEncrypt = new ActionsHopperEncrypt("FHopperEncryptPrefab", 80, 50, "encryptaudio", false, 0, 0);
	public static ActionsHopperState hopperState = new ActionsHopperState("FHopperStatePrefab", 70, 70, "hopperstatus", false, 0, 0);
	public static ActionsHorloge horloge = new ActionsHorloge("FHorlogePrefab", 70, 70, "horloge", false, 0, 0);
	public static ActionsInhibiteurs inhibiteurs = new ActionsInhibiteurs("FInhibiteursPrefab", 200, 20, "inhibitors", true, 0, 0);
	public static ActionsJournalDecrypt journalDecrypt = new ActionsJournalDecrypt("FJournalDecryptPrefab", 20, 50, "journaldecrypt", false, 0, 0);
	public static ActionsJournalHopper journalHopper = new ActionsJournalHopper("FJournalHopperPrefab", 20, 50, "journalhopper", false, 0, 0);
	public static ActionsJournalJeremie journalJeremie = new ActionsJournalJeremie("FJournalJeremiePrefab", -220, 120, "journaljeremie", false, 0, 0);
	public static ActionsKadikeon kadikeon = new ActionsKadikeon("FKadikeonPrefab", -400, -300, "kadikeon", false, 0, 0);
	public static ActionsLegend legend = new ActionsLegend("FLegendPrefab", 0, 0, "legend", false, 0, 0);
	public static ActionsLecteurCD lecteurCD = new ActionsLecteurCD("FLecteurCDPrefab", 70, 70, "cdplayer", true, 0, 0);//lecteur cd seul
	public static ActionsLiaison liaison = new ActionsLiaison("FLiaisonPrefab", 0, 0, "immusroom", false, 0, 0);
	public static ActionsMatAelita matAelita = new ActionsMatAelita("FMatAelitaPrefab", 20, 20, "mataelita", true, 0, 0);
	public static ActionsReseauElec reseauElectrique = new ActionsReseauElec("FReseauElecPrefab", 50, -90, "reseauelec", false, 0, 0);
	public static ActionsMarabounta marabounta = new ActionsMarabounta("FMarabountaPrefab", 20, 60, "marabounta", true, 0, 0);
	public static ActionsMemoireLG memoireLG = new ActionsMemoireLG("FMemoireLGPrefab", 66, 38, "memoirelg", true, 0, 0);
	public static ActionsMonteCharge monteCharge = new ActionsMonteCharge("FMonteChargePrefab", 65, 90, "elevatorlock", false, 0, 0);
	public static ActionsOvervehicule overbike = new ActionsOvervehicule("FOvervehiculePrefab", -500, -100, "overbike", true, 0, 0);//overvehcile[] impossible
	public static ActionsOvervehicule overboard = new ActionsOvervehicule("FOvervehiculePrefab", -550, -150, "overboard", true, 0, 0);
	public static ActionsOvervehicule overwing = new ActionsOvervehicule("FOvervehiculePrefab", -600, -250, "overwing", true, 0, 0);
	public static ActionsRvlp rvlp = new ActionsRvlp("FRvlpPrefab", 50, 50, "rvlp", false, 0, 0);//touche crash
	public static ActionsReboot reboot = new ActionsReboot("FRebootPrefab", 100, 80, "reboot", false, 0, 0);
	public static ActionsScannerIndiv scannerIndiv = new ActionsScannerIndiv("FScannerIndivPrefab", 100, 200, "scannerindiv", true, 0, 0);
	public static ActionsScanners scanners = new ActionsScanners("FScannersPrefab", -100, -150, "scanners", false, 0, 0);
	public static ActionsSatControl satControl = new ActionsSatControl("FSatControlPrefab", 100, 0, "satcontrol", false, 0, 0);
	public static ActionsSatPlanif satPlanif = new ActionsSatPlanif("FSatPlanifPrefab", 100, 0, "satplanif", false, 0, 0);
	public static ActionsSatWeb satWeb = new ActionsSatWeb("FSatWebPrefab", 100, 0, "satweb", false, 0, 0);
	public static ActionsSuperscan superscan = new ActionsSuperscan("FSuperscanPrefab", 20, 100, "superscan", true, 0, 0);
	public static ActionsTelephone telephone = new ActionsTelephone("FTelephonePrefab", 20, -10, "telephone", false, 0, 0);
	public static ActionsTelevision television = new ActionsTelevision("FTelevisionPrefab", 30, 0, "tv", false, 0, 0);
	public static ActionsTransition transition = new ActionsTransition("FTransitionPrefab", -200, 0, "transition", true, 0, 0);
	public static ActionsTransporteur transporteur = new ActionsTransporteur("FTransporteurPrefab", 66, 38, "transporter", true, 0, 0);
	public static ActionsVoiceDoc voiceDoc = new ActionsVoiceDoc("FVoiceDocPrefab", -150, 20, "voicelegend", false, 0, 0);
	public static ActionsVisuelUHD visuelUHD = new ActionsVisuelUHD("FVisuelUHDPrefab", 0, 0, "visuelAelita", true, 0, 0);
	public static ActionsXanaCode xanaCode = new ActionsXanaCode("FXanaCodePrefab", 82, 52, "xanac", true, 0, 0);
	/// <summary>
	/// Must remain the last action declared: its prefab name marks the end of registration in the
	/// constructor and the end of creation in createAll.
	/// </summary>
	public static ActionsXanaTerrestre xanaTerrestre = new ActionsXanaTerrestre("FXanaTerrestrePrefab", 298, 211, "xanat", true, 0, 0);//important pour les optimisations, permet de tout créer d'un coup
	//initialisation des fenetres
	public static void createAll(bool fromRestart=false)
	{
		// Cleared first so that anything checking it while this loop runs sees creation as
		// unfinished.
		allCreated = false;
		foreach(ActionsF a in liste)
		{
			// Every window starts closed, so a rebuild forgets any earlier open state.
			a.etape = 0;
			a.etat = 0;
			// Each call instantiates a new window object for every registered action.
			a.fGameObject = UnityEngine.Object.Instantiate(Resources.Load("Autres/Fenetre")) as GameObject;
			a.fenetre = a.fGameObject.GetComponent<Fenetre>();
			// The content prefab path is built by prefixing "FContentPrefab/" to the stored name,
			// for example "FContentPrefab/FCadenasPrefab" for the firewall action.
			a.fenetre.Init(a, "FContentPrefab/"+a.reset_REFfcp, a.reset_crdX, a.reset_crdY, a.reset_Nfenetre, a.reset_LYOKOCONNECTneed, a.reset_sizeX, a.reset_sizeY);
			// Windows are created hidden; opening them goes through the Fenetre.
			a.fGameObject.SetActive(false);//rendre inactif par défaut
			a.needLyokoConnect = a.reset_LYOKOCONNECTneed;
			a.audioSourceFenetre = a.fenetre.audioSourceFenetre;
			// Since xanaTerrestre is registered last, these flags become true only after the whole
			// list has been processed.
			if (a.reset_REFfcp == "FXanaTerrestrePrefab")
			{
				allActionsLoaded = true;//librement adapter au contexte, peut servir pour ne pas tout instancier en case d'optimisation (si on ouvre pas la totalité des appli)
				allCreated = true;
			}
		}
	}

	//instancier les fenêtres
	public static void instancierF(GameObject f, string _nomPrefab, float _crdX, float _crdY, string _nom, bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	{
	}

	//récupération d'une fenetre par son ID dans la liste
	public static ActionsF GetByID(int a)
	{
		// Index follows declaration order of the action fields: GetByID(0) returns anomalie0 and
		// GetByID(6) returns resolve0; an index outside the list makes the List indexer throw
		// ArgumentOutOfRangeException.
		return liste[a];//on recupère l'objet
	}

	//fonctions par défaut
	public virtual void updateTimers()
	{
	}
	public void bhd_btn02()
	{
		// Forwards the button handler to the window.
		fenetre.bhd_btn02();
	}
	public virtual void updateTimersFast()
	{
	}
	public void executeOrClose()
	{
		// Only a fully open window (etat 1) is closed; while opening (2) or closing (3) the call
		// goes to execution, which then reports the window as already open because etat is not 0.
		if(etat == 1)
		{
			fermer();//si etat ouvert, on ferme
		}else
		{
			execution();//sinon on execute
		}
	}
	/// <summary>
	/// Windows created with the Lyoko flag only open while connexionLyoko reports a connection;
	/// otherwise a grey message is shown and nothing opens. Subclasses can override this to add
	/// their own behaviour.
	/// </summary>
	public virtual void execution(bool withErrorMessage = true)//defini les actions à faire à l'appuie du bouton associé
	{
		if(needLyokoConnect)
		{
			if(connexionLyoko.etatConnexion)
			{
				suiteExecution(withErrorMessage);
			}else
			{
				MSG.aff("connexionLyokoNeeded", MSGcolor.grey);
			}
		}else
		{
			suiteExecution(withErrorMessage);
		}
	}
	/// <summary>
	/// Opens only from the closed state; in any other state, when messages are wanted, it reports
	/// the window as already open using its name and also notifies the linked procedure if one is
	/// set.
	/// </summary>
	void suiteExecution(bool withErrorMessage = true)
	{
		if(etat == 0)
		{
			fenetre.ouvrir(withErrorMessage);//on peut passer par cette fonction
		}else if(withErrorMessage)//si c'est déjà ouvert
		{
			MSG.affDEJAouvert(fenetre.nf, MSGcolor.blue);
			if(procedureLink != null)procedureLink.msg_deja_init();
		}
	}
	public virtual void initialisation(FContentPrefab fenetreGameObject)//defini les actions l'ouverture complète de l'application
	{
	}
	public virtual void onOpenCall()//defini les actions l'ouverture complète de l'application
	{
	}
	public virtual void onOpenStarted()
	{
	}
	public virtual void onOpenFinished()
	{
	}
	public virtual void onCloseStarted()
	{
	}
	public virtual void onCloseFinished()
	{
	}
	/// <summary>
	/// Default answer is false; subclasses that draw energy override it.
	/// </summary>
	public virtual bool askForEnergie()
	{
		return false;
	}
	public virtual void raz()
	{
	}
	public void pushFront()//passer au premier plan
	{
		fenetre.pushFront();
	}
	public void fermer()
	{
		fenetre.fermer();
	}
	/// <summary>
	/// With completely set, only etat 1 counts; otherwise an opening window (2) counts too. A
	/// closing window (3) returns false in both modes, for example.
	/// </summary>
	public bool isOpen(bool completely = false)//fenetre entierement ouverte ? ou en cours d'ouverture
	{
		if(completely)
		{
			if(etat == 1)
			{
				return true;
			}else
			{
				return false;
			}
		}else
		{
			if(etat == 1 || etat == 2)
			{
				return true;
			}else
			{
				return false;
			}
		}
	}
	/// <summary>
	/// Unlike execution, this opens without the Lyoko connection check and without the already-open
	/// message; the reboot reopening uses it.
	/// </summary>
	public void ouvrir()
	{
		fenetre.ouvrir(false);
	}
	public bool isMinimized()
	{
		return fenetre.minimized;
	}
	public void minimiser(bool manual = true)
	{
		fenetre.minimiser(manual);
	}
	public void maximiser(bool manual = true)
	{
		fenetre.maximiser(manual);
	}
	public void agrandirTaille(bool manual = true)
	{
		fenetre.agrandirTaille(manual);
	}
	public void reduireTaille(bool manual = true)
	{
		fenetre.reduireTaille(manual);
	}
	public bool isTailleReduite()
	{
		return fenetre.tailleReduite;
	}
	public GameObject GetBarreBasse()
	{
		return fenetre.barreb;
	}
	//affichages
	public void unhideDEBUG()
	{
		// Activates the whole window object and also switches off its internal highlight.
		fenetre.gameObject.SetActive(true);
		fenetre.surbrillanceInterne.SetActive(false);
	}
	public void hideDEBUG()
	{
		fenetre.gameObject.SetActive(false);//direction debug
	}
	public void unhide()
	{
		// Acts on the content visibility only, whereas hideComplete and unhideComplete activate or
		// deactivate the whole window object.
		fenetre.content.RendreVisible();
	}
	public void hide()
	{
		fenetre.content.RendreInvisible();
	}
	public void hideComplete()
	{
		fenetre.gameObject.SetActive(false);//mettre inactif l'entièreté du fenetre
	}
	public void unhideComplete()
	{
		fenetre.gameObject.SetActive(true);//direction debug
	}
	public bool isVisible()
	{
		return fenetre.content.visible;
	}
	public void setSiblingTo(int a)
	{
		fenetre.setSiblingTo(a);
	}
	public void repositionner(Vector2 av)
	{
		// The Vector2 is widened to a Vector3 with z set to 0.
		fenetre.gameObject.transform.localPosition = av;
	}
	public void rotate90()
	{
		// Sets an absolute rotation of 90 degrees around z, so repeated calls leave the window at
		// 90 rather than turning it further.
		fenetre.gameObject.transform.rotation = Quaternion.Euler(0, 0, 90);
	}
	public void UpdateName()
	{
		fenetre.UpdateName(true);
	}
	//fonctions
	public static void closeAll()
	{
		foreach(ActionsF a in liste)
		{
			// Asks every registered window to close, whatever its current state.
			a.fermer();//DANGER ANIMATION BUGED
		}
	}
	public static void closeAll_FromRvlp()//tout fermer sauf debug, kadikeon et console de commande
	{
		for(var a = 0; a < liste.Count; a++)
		{
			// The debug window, kadikeon and the command console are kept.
			if(liste[a] is ActionsDebug || liste[a] is ActionsKadikeon || liste[a] is ActionsCommandes)continue;
			// This check sits inside the loop, so in mission mode every entry is skipped and no
			// window is removed.
			if(VarG.ModeMission)continue;
			// Removes the window through Fenetre.suppression instead of the normal close.
			liste[a].fenetre.suppression(true);
		}
		//kadikeon
		if(kadikeon.fenetre.minimized) kadikeon.maximiser(true);
		if(commandes.fenetre.minimized) commandes.maximiser(true);
	}
	public static void executeAll()
	{
		foreach(ActionsF a in liste)
		{
			// Goes through execution for every window, so Lyoko-dependent ones show a message
			// instead of opening when there is no connection, and open ones report being already
			// open.
			a.execution();//DANGER ANIMATION BUGED
		}
	}
	public static void closeAllByReboot()
	{
		// Only the main queue is cleared here; the card name list is emptied by
		// reboot_reOpenUpdate once it has been reopened.
		reopenOnReboot.Clear();
		foreach(ActionsF a in liste)
		{
			// Windows still opening count as open and are queued too.
			if(a.isOpen())
			{
				// Communication cards are stored by name so that the matching card can be reopened
				// directly through openFor.
				if(a is ActionsComCarte)//dans ce cas pas d'ouverture super carte reboot, on ouvre directement la bonne carte android
				{
					ActionsComCarte t = (ActionsComCarte)a;
					reopenOnReboot_comCards.Add(t.nom);
				}else if(a is ActionsCarteScann)
				{
					ActionsCarteScann t = (ActionsCarteScann)a;
					// Transition scan cards are closed but not queued, so they do not come back
					// after the reboot.
					if(!t.isTransitionCard)
					{
						reopenOnReboot.Add(a);//on liste toutes les applications actives dans un tableau
					}
				}else
				{
					reopenOnReboot.Add(a);//on liste toutes les applications actives dans un tableau
				}
				// Each open window is closed once it is recorded, whether or not it was queued.
				a.fermer();
			}
		}
	}
	public static void openAllByReboot()
	{
		// Only starts the timer; the actual reopening happens in reboot_reOpenUpdate, which has to
		// be called repeatedly afterwards.
		T_reOpenAll.Start();
	}
	public static void freezeSounds(bool onOFF)//gèle tous les sons (explosion du vehicules par exemple)
	{
		foreach(ActionsF a in liste)
		{
			if(onOFF)
			{
				// Pausing leaves the playback position, so UnPause resumes where each sound
				// stopped.
				a.audioSourceFenetre.Pause();
			}else
			{
				a.audioSourceFenetre.UnPause();
			}			
		}
	}
	public static void reboot_reOpenUpdate()
	{
		// One step per timer trigger: with two queued windows and one card name, the first two
		// triggers open the windows, the third finds the queue empty and opens the card, and the
		// fourth finds both lists empty and stops the timer.
		if(T_reOpenAll.incrementReach())
		{
			if(reopenOnReboot.Count >= 1)
			{
				// Taking the head of the queue and removing it keeps the list order recorded by
				// closeAllByReboot.
				reopenOnReboot[0].ouvrir();
				reopenOnReboot.RemoveAt(0);
			}else//si on a tout ouvert normalement:
			{
				reopenOnReboot.Clear();
                if (reopenOnReboot_comCards.Count >= 1)
                {
					// The second argument passed to openFor is true for every card reopened here.
					ActionsComCarte.openFor(reopenOnReboot_comCards[0], true);
					reopenOnReboot_comCards.RemoveAt(0);
                }else
                {
					reopenOnReboot_comCards.Clear();
					T_reOpenAll.Stop();
                }
			}
		}
		// Runs on every call, timer reached or not, so the reboot window stays in front of the
		// windows being reopened.
		if (reboot.isVisible())
		{
			reboot.pushFront();
		}
	}
	public static void razTimerReOpen()
	{
		// Resets the reopen timer without touching either queue.
		T_reOpenAll.Reset();
	}
	public static void closeByLyokoDeconnexion()
	{
		foreach(ActionsF a in liste)
		{
			// The command console is never closed here, even if it was created with the Lyoko
			// flag.
			if(a != commandes && a.needLyokoConnect)
			{
				// Both branches call fermer, so mission mode does not change the result here.
				if(VarG.ModeMission)
				{
					a.fermer();
				}else
				{
					a.fermer();
				}
			}
		}
	}
}
