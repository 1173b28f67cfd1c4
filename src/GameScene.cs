/*
 * Starts and runs the game scene. Awake registers the singleton and hides the 3D stage. Start
 * calls startGame, which copies inspector references into static fields, loads sprite sheets, adds
 * the boss components, applies preferences and finally sets waitToContinue. Update then waits for
 * ActionsF to report its first load, calls createAll and LancerInterface, and from then on drives
 * every subsystem's timers each frame, spreading some of them over a four-frame and a
 * sixteen-frame cycle. LancerInterface reaches end either directly through DemarrerRapidement or
 * through callFromChargeurAnm state 5. end builds the camps, worlds, territories and scanners,
 * then starts the onboarding or the follow-ups that come after the tutorials.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;
using UnityEngine.Rendering;
using DG.Tweening;
using UnityEngine.EventSystems;
using Pathfinding;


/// <summary>
/// Most members are static so other classes can reach scene objects without a reference; the
/// instance fields whose names end in LOAD, _LOAD or Load are inspector slots that startGame copies
/// into their static twins.
/// </summary>
public class GameScene : MonoBehaviour {

	/// <summary>
	/// Set to this component's GameObject in startGame; it hosts the boss components added there
	/// and the ColorParameters that end reads.
	/// </summary>
	public static GameObject stageRef;
	public static GameObject stage3D;
	public static GameObject fenetresContainer;
	public static GameObject graphMM;
	public static GestionnaireProcedures gProcedures;
    public static GestionnaireVirtData gVirtData;


    public static bool lastWindowModeUpdate = false;

	public static GameObject gDebog;
	/// <summary>
	/// The window that holds keyboard focus, set only through switchFocusTo; Update reapplies the
	/// command field's focus every fourth frame while this is ActionsF.commandes.
	/// </summary>
	public static ActionsF focusOn = null;
	public CarteGraph cgPrefabLoad;
	public GameObject chargeurLoad;
	public GameObject stage3D_LOAD;
	public Sprite iconRedAnomaly;
	public Sprite iconGreenPlus;

	//Material utilisés pour les sprites : normal et additif (pour sps_journalJEREMIE spécialement)
	public Material PdefaultSpriteMaterial;
	public Material PadditiveSpriteMaterial;
	//curseurs custos
	public Texture2D LoadCursorTextureDefault;
	public Texture2D LoadCursorTextureCarte;

	/// <summary>
	/// Static copy of chargeurLoad, hidden in startGame and shown again by LancerInterface when not
	/// in debug mode.
	/// </summary>
	private static GameObject chargeur;


	public static InterfaceBoutonsHaut interfaceHaute;
	public static EventSystem eventSystem;
	public static Material greyMaterial;

	public static FondInterface fondInterface;
	/// <summary>
	/// Counters for the staggered updates in Update: fastLoop cycles 1 to 4 and slowLoop 1 to 16,
	/// each reset to 0 on its last case; neither moves while paused.
	/// </summary>
	public int slowLoop = 0;
	public int fastLoop = 0;
	public static float v = 0;
	public static Sprite[] miniCartes_sp;
	public static Sprite[] miniCartesPoints_sp;
	public static Sprite[] carteJeuFond_sp;
	public static Sprite[] carteJeuBF_sp;
	public static Sprite[] carteJeuPortrait_sp;
	public static Sprite[] carteJeuAPPV_sp;
	public static Sprite[] carteJeuCompteurTours_sp;
	public static Sprite[] scannerGreen_sp;
	public static Sprite[] gaugeL_sp;
	public static Sprite[] camScanPortraits_sp;
	public static Sprite[] phoneLocPortraits_sp;
	public static Sprite[] phoneFollowerPortraits_sp;
	public static Sprite[] telephoneFaces_sp;
	public static Sprite[] telephoneMvoices_sp;
	public static Sprite[] pouls_sp;
	public static Sprite[] superscanLocalisateur_sp;
	public static Sprite[] territoiresLogos_sp;
    public static Sprite[] cryptoNumber_sp;
    public static Sprite[] dnaPortrait_sp;
    public static Sprite bigIconRedAnomaly;
	public static Sprite bigIconGreenPlus;

	public static ObjectiveLine objectiveLine;

	public static CarteGraph CGPrefab;

	public static Material defaultSpriteMaterial;
	public static Material additiveSpriteMaterial;
	public static List<string> sandBoxConfigListe = new List<string>();
	public static List<string> sandBoxConfigListeDESCRIPTIONS = new List<string>();
	public static List<string> optionsConfigListe = new List<string>();
	public static List<string> optionsConfigListeDESCRIPTIONS = new List<string>();
	public static string menuType = string.Empty;
	public static ColorParameters colorParameters;
	public static Texture2D cursorTextureDefault;
	public static Texture2D cursorTextureCarte;

	/// <summary>
	/// initEnd is false from LancerInterface until the end of end(), and Update only opens the
	/// pause menu with Escape once it is true.
	/// </summary>
	public static bool isOver = false;
	public static bool initEnd = false;
	public static bool musiquePlaying = false;


	public GameObject FenetresTests;
	public static Lyoko3D lyoko3D;

	public Camera mainCam;
    [HideInInspector]
    public Animator mainCamAnimator;
    public Camera mainCamMENU;

	public GameObject BGtexteLoad;
	public static GameObject BGtexte;

	public static GameObject timerSlider;

	public List<Scanographe3D> scanographes3D_LOAD;
	public static List<Scanographe3D> scanographes3D;

	public List<RenderTexture> targetTextureBattleCamLOAD;
	public static List<RenderTexture> targetTextureBattleCam;
	public List<RenderTexture> targetTextureBattleCARDSCamLOAD;
	public static List<RenderTexture> targetTextureBattleCARDSCam;

	public GameObject combatScenesContainerLOAD;
	public static GameObject combatScenesContainer;

	public GameObject camPivotVisuelLOAD;
	public GameObject room3DLOAD;
	public static GameObject camPivotVisuel;
	public static GameObject room3D;
	public Camera camVisuelLOAD;
	public static Animator flecheLaserAnm;
	public Animator flecheLaserAnmLOAD;
	public static Camera camVisuel;
	public static GameObject overboard3D;
    public static GameObject overbike3D;
    public static GameObject overwing3D;
    

    public GameObject cityMap3DLOAD;
	public static GameObject cityMap3D;
	public GameObject cityMap3DCam_LOAD;
	public static GameObject cityMap3DCam;
    public GameObject cityMapGyro_LOAD;
    public static GameObject cityMapGyro;
    public GameObject cityMapGyroCam_LOAD;
    public static GameObject cityMapGyroCam;
	public GameObject crypto3D_LOAD;
	public static GameObject crypto3D;
    public static GameObject aelitaSaison4UHD;

    public Image filtreRLoad;
	public static Image filtreR;

	public Resolution lastScreenResUpdate;



	public List<Mesh> listeMeshesLOAD = new List<Mesh>();
	public List<Texture> listeTexturesLOAD = new List<Texture>();
	public static List<Mesh> listeMeshes = new List<Mesh>();
	public static List<Texture> listeTextures = new List<Texture>();
	/// <summary>
	/// Assigned in Awake; the static pause, camera and interface methods go through it, so they
	/// must not be called before Awake has run.
	/// </summary>
	public static GameScene Instance;
	public MenuBase menuPause;
	/// <summary>
	/// Cleared in Awake and at the start of startGame and set only at its last step, so the
	/// first-load block in Update cannot run before startGame has finished.
	/// </summary>
	public static bool waitToContinue = false;
	public Canvas filtresCam;
	public static RectTransform currentRect;

	public static bool destroySectorAvailable = false;
	public static bool strategiesAvailable = false;
	public static bool diffVirtAvailable = true;

	/// <summary>
	/// The cursor stays hidden until end() shows it. The animator is fetched here because the
	/// animCam methods use it, and stage3D stays inactive until startGame turns it back on.
	/// </summary>
	public void Awake(){
		Cursor.visible = false;
		waitToContinue = false;
		mainCamAnimator = mainCam.GetComponent<Animator> ();
		Instance = this;
		stage3D = stage3D_LOAD;
		stage3D.SetActive (false);
		VarG.gameTime = 0;
	}

	/// <summary>
	/// When the transition filter is active and enabled, startGame is skipped here and must be
	/// called another way, otherwise waitToContinue never becomes true and the game never loads.
	/// </summary>
	public void Start(){
		BanqueSonore.Instance.sourceSuperComputerBGNoise.mute = true;
		if (!FiltresSystem.instance._fTransition.isActiveAndEnabled) {
			startGame ();
		}
	}

	/// <summary>
	/// Static references built when the class is first used, before Awake; startGame later gives
	/// REFaelita its 3D model, and the vehicle references are set the same way through VarG.
	/// </summary>
	public static RefLyokoLife REFaelita = new RefLyokoLife("aelita",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFodd = new RefLyokoLife("odd",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFulrich = new RefLyokoLife("ulrich",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFyumi = new RefLyokoLife("yumi",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFwilliam = new RefLyokoLife("william",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFclone_aelita = new RefLyokoLife("clone_aelita",15f,3f,1.8f,false,false);
	public static RefLyokoLife REFclone_polymorphe = new RefLyokoLife("clone_polymorphe",15f,2f,1.3f,true,false);

	//MONSTRES
    public static RefLyokoLife REFkankrelat = new RefLyokoLife("kankrelat",15f,1f,1f,true,false);
	public static RefLyokoLife REFfrolion = new RefLyokoLife("frolion",20f,1f,1f,true,true);
	public static RefLyokoLife REFrampant = new RefLyokoLife("rampant",15f,1f,1f,true,false);
	public static RefLyokoLife REFkrabe = new RefLyokoLife("krabe",20f,2f,1.3f,true,false);
	public static RefLyokoLife REFblock = new RefLyokoLife("block",10f,2f,1.3f,true,false);

	public static RefLyokoLife REFmanta = new RefLyokoLife("manta",20f,2.5f,1.3f,true,true);
	public static RefLyokoLife REFtarentule = new RefLyokoLife("tarentule",20f,2.5f,1.4f,true,false);

	public static RefLyokoLife REFmanta_noire = new RefLyokoLife("manta_noire",25f,2.6f,1.5f,true,true);
	public static RefLyokoLife REFmanta_hopper = new RefLyokoLife("manta_hopper",20f,2.6f,1.7f,false,true);
	public static RefLyokoLife REFrampant_hopper = new RefLyokoLife("rampant_hopper",15f,2.6f,1.7f,false,false);
 
	public static RefLyokoLife REFmegatank =  new RefLyokoLife("megatank",35f,3.5f,2.1f,true,false);

	public static RefLyokoLife REFmeduse = new RefLyokoLife("meduse",35,2f,0f,true,false);

	//BOSS
	public static RefLyokoLife REFgardien = new RefLyokoLife("gardien",99f,0f,0f,true,false);
	public static RefLyokoLife REFkongre = new RefLyokoLife("kongre",35f,2f,1.5f,true,true);
	public static RefLyokoLife REFrekin = new RefLyokoLife("rekin",35f,2f,1.5f,true,true);
	public static RefLyokoLife REFkalamar = new RefLyokoLife("kalamar",35f,2f,1.5f,true,true);

	public static RefLyokoLife REFkolosse = new RefLyokoLife("kolosse",2f,3f,4f,true,false);

	//VEHICULES
	public static RefLyokoLife REFoverbike = new RefLyokoLife("overbike",20f,1f,0f,false,false);
	public static RefLyokoLife REFoverboard = new RefLyokoLife("overboard",20f,1f,0f,false,false);
    public static RefLyokoLife REFoverwing = new RefLyokoLife("overwing",20f,1f,0f,false,false);


	public void startGame(){

		if (VarG.debug) {
			VarG.debugVisible = true;
		}
		// The filter canvas renders through the menu camera when the game starts paused, and
		// through RTCam otherwise; enablePause and disablePause later switch it between
		// mainCamMENU and mainCam.
		filtresCam = GameObject.Find("FiltresSystem").GetComponent<Canvas>();
		if (VarG.modePause) {
			filtresCam.worldCamera = GameObject.Find("MainCameraMENU").GetComponent<Camera>();
		} else {
			filtresCam.worldCamera = GameObject.Find("RTCam_IFSCL").GetComponent<Camera>();
		}

		// A sum of clock parts, not the clock time: at 10:30:15.250 it gives 15 + 250 + 30 + 10 =
		// 305 seconds. Update then advances it and wraps it at twelve hours.
		VarG.fictionalTime = DateTime.Now.Second + DateTime.Now.Millisecond + DateTime.Now.Minute + DateTime.Now.Hour;
		VarG.totalFenetresOuvertes = 0;
		VarG.totalDevirtualisationMonstres = 0;
		VarG.totalDevirtualisationLG = 0;

		waitToContinue = false;
		currentRect = GetComponent<RectTransform>();
		Cursor.lockState = CursorLockMode.None; 




		#region CHARGEMENT ET PREPARATION DU JEU


		// Resetting these flags lets the one-shot first-load block in Update run again on each
		// start or restart.
		ActionsF.firstLoadConfirmed = false;
		ActionsF.allCreated = false;


		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", 1f);
		// The pause menu is hidden and the game camera is active. Its animator stays off until one
		// of the animCam methods turns it on.
		Instance.menuPause.gameObject.SetActive(false);
		FiltresSystem.instance._fChargement.initialisation();
		mainCamAnimator.enabled=false;
		mainCamMENU.enabled=false;
		mainCam.enabled=true;


		bigIconRedAnomaly = iconRedAnomaly;
		bigIconGreenPlus = iconGreenPlus;

		chargeur = chargeurLoad;

		// These assignments share the inspector lists instead of copying them, so a change made
		// through either field is seen through both.
		scanographes3D = scanographes3D_LOAD;
		listeMeshes = listeMeshesLOAD;
		listeTextures = listeTexturesLOAD;
		targetTextureBattleCam = targetTextureBattleCamLOAD;
		targetTextureBattleCARDSCam = targetTextureBattleCARDSCamLOAD;


		flecheLaserAnm = flecheLaserAnmLOAD;
		camPivotVisuel = camPivotVisuelLOAD;
		camVisuel = camVisuelLOAD;
		filtreR = filtreRLoad;
		filtreR.gameObject.SetActive (false);

        FiltresSystem.instance._fScreenshot.SetActive (false);

        combatScenesContainer = combatScenesContainerLOAD;


		chargeur.SetActive(false);
		stageRef = gameObject;
		crypto3D = crypto3D_LOAD;
		cityMap3D = cityMap3DLOAD;
		cityMap3DCam = cityMap3DCam_LOAD;
        cityMapGyroCam = cityMapGyroCam_LOAD;
        cityMapGyro = cityMapGyro_LOAD;

        CGPrefab = cgPrefabLoad;
		BGtexte = BGtexteLoad;
		room3D = room3DLOAD;

		defaultSpriteMaterial = PdefaultSpriteMaterial;
		additiveSpriteMaterial = PadditiveSpriteMaterial;
		cursorTextureDefault = LoadCursorTextureDefault;
		cursorTextureCarte = LoadCursorTextureCarte;
		// ColorParameters must sit on this same GameObject; end() reads its tower colours when it
		// initialises the camps.
		colorParameters = stageRef.GetComponent<ColorParameters>();

		// Each sheet is loaded once here into a static array; other code reads sprites from these
		// arrays by index, so the order of sprites inside a sheet matters.
		miniCartes_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCarte");
		miniCartesPoints_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/MiniCartePoint");
		carteJeuFond_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/CarteJeuFond");
		carteJeuBF_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuBackFace");
		carteJeuPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/carteJeuPortrait");
		carteJeuAPPV_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
		carteJeuCompteurTours_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_CarteJeuCompteur");
		camScanPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanPortraits");
		telephoneFaces_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFaces");
		telephoneMvoices_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneMvoices");
		phoneLocPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_phoneLocPortraits");
		phoneFollowerPortraits_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_telephoneFacesFollower");
		scannerGreen_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_scanner_green");
		gaugeL_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_gaugeL");
		superscanLocalisateur_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_superscan");
		pouls_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/TransitionElements");

		territoiresLogos_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_territoiresLogos");
        cryptoNumber_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cryptoNumbers");
        dnaPortrait_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_dnaPortrait");

        #region DebugStuff
        Destroy(FenetresTests);
		timerSlider = GameObject.Find("TimerSlider");
        #endregion

		greyMaterial = (Material)Resources.Load("greyMat", typeof(Material));
		fenetresContainer = GameObject.Find("fenetresContainer");

		// GameObject.Find only returns active objects, so the reference is taken before the object
		// is deactivated; after that it is reached only through fondInterface.
		fondInterface = GameObject.Find("BackgroundInGame").GetComponent<FondInterface>();
		fondInterface.gameObject.SetActive(false);

		interfaceHaute = GameObject.Find("InterfaceBoutonsHaut").GetComponent<InterfaceBoutonsHaut>();
		eventSystem = GameObject.Find("EventSystem").GetComponent<EventSystem>();

		// stage3D is reactivated before the Find calls below, because any of those objects placed
		// under it would not be found while it is inactive.
		stage3D.SetActive (true);
		objectiveLine = GameObject.Find ("ObjectiveLineLoad").GetComponent<ObjectiveLine> ();

		lyoko3D = GameObject.Find ("lyoko3D").GetComponent<Lyoko3D> ();





		// The top interface stays invisible and ignores clicks until DemarrerRapidement, loader
		// state 4 or afterOnBoardingMin reveals it.
		interfaceHaute.canvasGroup.alpha = 0;
		interfaceHaute.canvasGroup.blocksRaycasts = false;

		if(GameObject.Find("LyokoGuidePrefab") != null){
			GameObject.Find("LyokoGuidePrefab").SetActive(false);
		}
		if(GameObject.Find("CombatScenePrefab") != null){
			GameObject.Find("CombatScenePrefab").SetActive(false);
		}

		// The boss behaviours are added as components on the stage and stored in VarG;
		// meduseFonction is updated from slowLoop case 8.
		VarG.gardienFonction = stageRef.AddComponent<GardienFonctions>();
		VarG.meduseFonction = stageRef.AddComponent<MeduseFonctions>();
		VarG.kalamarFonction = stageRef.AddComponent<KalamarFonctions>();
		VarG.kolosseFonction = stageRef.AddComponent<KolosseFonctions>();
		VarG.darkWilliamFonction = stageRef.AddComponent<DarkWilliamFonctions>();

		gProcedures = new GestionnaireProcedures();
        gVirtData = new GestionnaireVirtData();

		RefLyokoLife.traduire();
		LyokoGuerrier.initialiser();
		DifficultyManager.init();


		// Each UHD prefab is instantiated once and handed to its vehicle or character reference.
		overboard3D = Instantiate (Resources.Load ("LyokoElementsPrefabs/overboard_UHD")) as GameObject;
		VarG.overboard.set3D_UHD (overboard3D);
		overbike3D = Instantiate (Resources.Load ("LyokoElementsPrefabs/overbike_UHD")) as GameObject;
		VarG.overbike.set3D_UHD (overbike3D);
        overwing3D = Instantiate(Resources.Load("LyokoElementsPrefabs/overwing_UHD")) as GameObject;
        VarG.overwing.set3D_UHD(overwing3D);


        aelitaSaison4UHD = Instantiate(Resources.Load("LyokoElementsPrefabs/aelitaSAISON4_UHD")) as GameObject;
        REFaelita.set3D_UHD(aelitaSaison4UHD);

        VarG.franz.missionDisponible = false;
		VarG.jeremie.missionDisponible = false;
		if (VarG.debug) {
			VarG.william.missionDisponible = false;
		} else {
			VarG.william.missionDisponible = false;
		}


		// Saved preferences are read before the quickgame and editor overrides below, so for this
		// session those overrides win over the stored values.
		XMLHandler.chargerPreferences();

		//TOUT ACTIVE POUR QuickGrame
		if(VarG.gameType_Untranslated=="quickgame"){
			Debug.Log("<color=yellow>VarG.gameType_Untranslated "+VarG.gameType_Untranslated+"</color>");
			SavedPreferences.aelitaOnLyoko.currentValue = 1;
			SavedPreferences.xanaAttackOnStartup.currentValue = 1;
			SavedPreferences.xanaRandomMonster.currentValue = 1;
			SavedPreferences.xanaInitiativeLevel.currentValue = 1;
			SavedPreferences.xanaDnaManipulation.currentValue = 1;
			SavedPreferences.xanaElectricSphere.currentValue = 1;
			SavedPreferences.xanaHumanXanatif.currentValue = 1;
			SavedPreferences.xanaWeatherDisaster.currentValue = 1;
			SavedPreferences.xanaNonHumanXanatif.currentValue = 1;
			SavedPreferences.xanaMeteore.currentValue = 1;
			SavedPreferences.xanaPowerPlantOverload.currentValue = 1;
			SavedPreferences.autoConnexionLyoko.currentValue = 1;
			SavedPreferences.earthTroubles.currentValue = 1;
			SavedPreferences.dnaFusion.currentValue = 1;
			SavedPreferences.lyokoOnStartup.currentValue = 1;
		}
		//TOUT COMPLETE
		if(Application.isEditor){
			SavedPreferences.tutoCamMapFinished.currentValue = 1;
			SavedPreferences.tutoCommandsFinished.currentValue = 1;
			SavedPreferences.tutoOldCommandsFinished.currentValue = 1;
			SavedPreferences.tutoOnboardingFinished.currentValue = 1;
		}


		// This is the last step, so everything above is in place before Update can start the first
		// load.
		waitToContinue = true;

		#endregion
	}

	public void Update() {
		// Escape only pauses once all actions are loaded and end() has finished; enablePause
		// ignores the call if the game is already paused.
		if (ActionsF.allActionsLoaded && Input.GetKeyDown(KeyCode.Escape) && initEnd && !VarG.modePause) {
			enablePause();
		}
			
		// Nothing below runs while Time.timeScale is 0 or less, not even gameTime, even though
		// gameTime otherwise advances with unscaled time.
		if (Time.timeScale>0){
			VarG.gameTime += Time.unscaledDeltaTime;
			VarG.fictionalTime += Time.deltaTime;
			// Resetting to 0 instead of subtracting 43200 drops the part of the frame that went
			// past twelve hours.
			if (VarG.fictionalTime>43200){//en secondes, c'est 12h
				VarG.fictionalTime = 0;
			}
			// Runs once: firstLoadConfirmed is set first, and the block also waits for startGame
			// through waitToContinue. createAll gets jeuRestart, which end() sets to true, so a
			// later run creates the actions in restart mode.
			if (ActionsF.firstLoadReady && !ActionsF.firstLoadConfirmed && waitToContinue){
				ActionsF.firstLoadConfirmed = true;
				ActionsF.createAll(VarG.jeuRestart);
				GameSpeedControl.initialisation();
				VarG.modePause=false;
				LancerInterface();
				// Each int Random.Range(0,10) gives 0 to 9, so the code is three digits built as a
				// string, with leading zeros kept, e.g. 0, 7, 3 gives "073".
				VarG.codeRoom = Mathf.FloorToInt(UnityEngine.Random.Range(0,10))+""+Mathf.FloorToInt(UnityEngine.Random.Range(0,10))+""+Mathf.FloorToInt(UnityEngine.Random.Range(0,10));

			}
			//LANCEMENT TOUTES LES ACTIONS UPDATE
			if (ActionsF.allActionsLoaded && !RAZ.restarting) {

                // The command window is updated before the pause check, so it keeps running while
                // paused; everything else waits for the pause to end.
                ActionsF.commandes.updateTimersFast();
				if (!VarG.modePause) {

					ActionsF.rvlp.updateTimersFast();
					DiffVirtManager.updateTimersFast();
					Meteore.updateTimersFast();
					ActionsF.energieStat.updateTimers();
					ScannerObject.updateTimersFast();
					GaugeVirtualObject.updateTimersFast();
					ActionsF.journalJeremie.updateTimersFast();
					ActionsF.xanaTerrestre.updateTimersFast();
					ActionsF.reseauElectrique.updateTimersFast();
					ActionsF.cryptoSmasher.updateTimersFast();
					ActionsF.telephone.updateTimersFast();

					fastLoop += 1;
					slowLoop += 1;


					// Each case runs on one frame of a four-frame cycle and case 4 resets the
					// counter, so each group updates every fourth frame; at 60 fps that is 15
					// times a second.
					switch (fastLoop) {
					case 1:
						ActionsF.superscan.updateTimersFast();
						LyokoGuerrier.updateAllTimerFast();
						ActionsF.reboot_reOpenUpdate ();
						ActionsF.transition.updateTimersFast();
						LyokoGuerrier.updateTimersFast();
						break;

					case 2:
						ActionsF.carteVirtuelle.updateTimersFast ();
						break;


					case 3:
						Tour.updateAllTimersFast();
						if (ActionsF.visuelUHD.isOpen (false)) {
							ActionsF.visuelUHD.updateTimersFast ();
						}
	
						break;

					case 4:

						CombatScene.updateTimersFast();

						LyokoGuide.updateAllTimersFast();
						ActionsF.superscan.updateTimers ();

						fastLoop = 0;
						// Reselecting the command field every cycle brings its keyboard focus back
						// if something else took it.
						if (focusOn == ActionsF.commandes) {
							ActionsF.commandes.setFocus ();
						}

						break;

					}


					// Only frames 1, 4, 8, 12 and 16 of the sixteen-frame cycle do work, and case
					// 16 resets the counter; at 60 fps each group runs 3.75 times a second.
					switch (slowLoop) {
					case 1:
						FrontiereProfile.effacementProgressif();
						AttaqueTour.updateTimers ();
						Camps.updateTimers ();
						break;
					case 4:
						ActionsF.energieTransfert.updateBarreEnergie ();
						ActionsF.carteVirtuelle.updateTimers ();
						ActionsF.carteVille.updateTimers ();
						break;
					case 8:

						VarG.meduseFonction.updateTimers();
						ActionsF.telephone.updateTimers ();
						// The cloning window is only updated while it is open and cloneAelita_etat
						// is 2.
						if (ActionsF.clonageLG.isOpen (true) && ActionsF.clonageLG.cloneAelita_etat == 2)
							ActionsF.clonageLG.updateTimers ();
						break;
					case 12:
						if (VarG.debug || VarG.debugBETA) {
							ActionsF.debug.updateTimers ();
						}
						break;
					case 16:
						// Combat actions that are not visible are skipped.
						foreach (ActionsCombat AC in ActionsCombat.liste) {
							if (AC.isVisible()) {
								AC.updateTimers ();
							}
						}
						slowLoop = 0;
						break;
					}	
				}


			}

		}
	}

	#region ROLE_COMBATS
	/// <summary>
	/// A null argument clears focus and closes the command input. While cadenas.bloquage is set,
	/// the only target accepted is cadenas and other requests are ignored. The command field is
	/// active only when commandes itself gets focus.
	/// </summary>
	public static void switchFocusTo(ActionsF af){
		
		if (af == null) {//si on veut deveriouiller et vider le focus
			focusOn = null;
			ActionsF.commandes.graph.commandes.DeactivateInputField ();
		} else {//si on réaffecte le focus
			if (af != ActionsF.cadenas && !ActionsF.cadenas.bloquage) {
				focusOn = af;

				if (af != ActionsF.commandes) {
					ActionsF.commandes.graph.commandes.DeactivateInputField ();
				} else {
					ActionsF.commandes.graph.commandes.ActivateInputField ();
					ActionsF.commandes.graph.commandes.Select ();
				}
			} else if (af == ActionsF.cadenas) {
				focusOn = af;
				ActionsF.commandes.graph.commandes.DeactivateInputField ();
			}

		}

	}
	#endregion

	public static void etatmessage(int a){
	}

	private void choixMission(int num){
		LancerInterface ();
	}

	/// <summary>
	/// Sets initEnd to false, which blocks Escape pause until end() sets it back. It collapses the
	/// bars vertically and turns the background black. Debug mode finishes at once through
	/// DemarrerRapidement; otherwise it shows the loader, plays the start sound, and
	/// callFromChargeurAnm carries the intro from there.
	/// </summary>
	public static void LancerInterface(){

		#region INTO ACTIONS
		initEnd = false;
		VarG.modePause = false;
		GameSpeedControl.ResetSpeed ();
		SetBGtexte (true);



		BarreTransfert.initialisation ();
		fondInterface.barres.transform.localScale = new Vector3 (fondInterface.barres.transform.localScale.x, 0f, 0f);
		// With a duration of 0 the colour tween applies at once, so the background shows black
		// right away.
		fondInterface.gameObject.GetComponent<Image> ().DOColor (Color.black, 0f);
		fondInterface.gameObject.SetActive (true);



		interfaceHaute.initialisation();


		if (VarG.debug) {
			DemarrerRapidement();

		} else {

			chargeur.SetActive (true);

			BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot (BanqueSonore.Instance.sonInitInterface);


		}

		#endregion
	}

	/// <summary>
	/// Applies the intro's final look instantly (white background, bars at full height) and calls
	/// end without waiting. The top interface is shown only if onboarding is finished.
	/// </summary>
	public static void DemarrerRapidement(){
		fondInterface.gameObject.GetComponent<Image> ().DOColor (Color.white, 0f);
		fondInterface.barres.transform.DOScaleY (1f, 0f);
		fondInterface.gameObject.SetActive (true);

		if (SavedPreferences.tutoOnboardingFinished.currentValue == 1) {
			BarreTransfert.affichage (true);
			interfaceHaute.canvasGroup.blocksRaycasts = true;
			interfaceHaute.canvasGroup.alpha = 1f;
		}
		end ();

	}

	/// <summary>
	/// Moves the intro forward by state number: 1 fades the background to white over 1 s, 2 grows
	/// the bars over 0.8 s, 4 shows the transfer bar and fades in the interface over 2 s, and 5
	/// calls end. Any other number does nothing. Clicks are only enabled once the fade completes.
	/// </summary>
	public static void callFromChargeurAnm(int chargeurState){
		if (chargeurState == 1) {
			fondInterface.gameObject.GetComponent<Image> ().DOColor (Color.white, 1f);
		}
		if (chargeurState == 2) {
			fondInterface.barres.transform.DOScaleY (1f, 0.8f);
		}
		if (chargeurState == 4 && SavedPreferences.tutoOnboardingFinished.currentValue == 1) {
			BarreTransfert.affichage (false);
			interfaceHaute.canvasGroup.DOFade (1f, 2f).OnComplete (() => {
				interfaceHaute.canvasGroup.blocksRaycasts = true;
			});

		}
		if (chargeurState == 5) {
			end ();
		}
	}

	/// <summary>
	/// Completes loading. On a restart it resets the energy of the existing camps and resets the
	/// transfer bar and the scanners. On the first run it initialises each camp with the same
	/// energy values (3000, 1700, 9999, 5000), an index from 0 to 3, a name and its tower colours.
	/// Worlds, territories and scanners are rebuilt on every call. It then sets jeuRestart, so
	/// every later call takes the restart branch.
	/// </summary>
	public static void end(){
		BanqueSonore.checkSuperC_noise();
		Debug.Log("-------------------------------all Actions are loaded-------------------------------");
		Cursor.visible = true;

		if (VarG.jeuRestart) {
			Camps.xana.energieMANAGER.set(3000);
			Camps.jeremie.energieMANAGER.set(1700);
			Camps.neutre.energieMANAGER.set(9999);
			Camps.hopper.energieMANAGER.set(5000);
			BarreTransfert.raz(false);
			Scanner.restartALL();
		} else {
			Camps.xana.init(3000, 0, "xana", colorParameters.towerXana, colorParameters.towerSuperSXana);
			Camps.jeremie.init(1700, 1, "jeremie", colorParameters.towerJeremie, colorParameters.towerSuperSJeremie);
			Camps.neutre.init(9999, 2, "neutre", colorParameters.towerNeutre, colorParameters.towerSuperSNeutre);
			Camps.hopper.init(5000, 3, "hopper", colorParameters.towerHopper, colorParameters.towerSuperSHopper);
		}

		// Each virtual world is created with the camp that owns it: the network is neutral, Lyoko
		// belongs to jeremie and the five replikas to xana.
		VarG.MV_reseau = new MondeVirtuel("reseau",Camps.neutre);

		VarG.MV_lyoko = new MondeVirtuel ("lyoko", Camps.jeremie);

		VarG.MV_replika_montagne = new MondeVirtuel ("montagne unique", Camps.xana);
		VarG.MV_replika_desert = new MondeVirtuel ("desert unique", Camps.xana);
		VarG.MV_replika_foret = new MondeVirtuel ("foret unique", Camps.xana);
		VarG.MV_replika_banquise= new MondeVirtuel ("banquise unique", Camps.xana);
		VarG.MV_replika_carthage= new MondeVirtuel ("carthage unique", Camps.xana);


		// The territories are found through their scene objects and given indices 0 to 4 in Lyoko;
		// only montagne, banquise and desert are created here.
		VarG.montagne = GameObject.Find("GetTerritoireMontagne").GetComponent<Territoire>().initialisation("montagne", 0, VarG.MV_lyoko, TerritoireType.surface);
		VarG.desert = GameObject.Find("GetTerritoireDesert").GetComponent<Territoire>().initialisation("desert", 1, VarG.MV_lyoko, TerritoireType.surface);
		VarG.foret = GameObject.Find("GetTerritoireForet").GetComponent<Territoire>().initialisation("foret", 2, VarG.MV_lyoko, TerritoireType.surface);
		VarG.banquise = GameObject.Find("GetTerritoireBanquise").GetComponent<Territoire>().initialisation("banquise", 3, VarG.MV_lyoko, TerritoireType.surface);
		VarG.carthage = GameObject.Find("GetTerritoireCarthage").GetComponent<Territoire>().initialisation("carthage", 4, VarG.MV_lyoko, TerritoireType.carthage);
		
		VarG.montagne.create(true);
		VarG.banquise.create(true);
		VarG.desert.create(true);

		// Rebuilds the pathfinding tiles before the Lyoko life references and tower attacks are
		// initialised.
		tagAerianPaths();
		RefLyokoLife.initialisation();
		AttaqueTour.initialisation();
		GaugeVirtualObject.initialisation();
		VarG.scanner0 = new Scanner(0);
		VarG.scanner1 = new Scanner(1);
		VarG.scanner2 = new Scanner(2);

		VarG.jeuRestart = true;

		//-------------------
		//	ANIM DE DEPART
		//-------------------	

		LyokoGuide.verifContinuelleON = true;
		ActionsF.energieTransfert.maxE = 2000;
		ActionsF.climSc.activer(false);
		// Mission mode always forces a direct Lyoko connection; otherwise each connection happens
		// only when its autoConnexion flag is set.
		if (VarG.ModeMission) {
			ActionsF.connexionLyoko.connexionObligatoire_et_Directe();
		} else {

			if (ActionsF.connexionLyoko.autoConnexion) {
				ActionsF.connexionLyoko.fastconnexion();
			}

			if (ActionsF.connexionCoeurVirtuel.autoConnexion) {
				ActionsF.connexionCoeurVirtuel.fastconnexion();
			}

        }


		LyokoGuerrier.initPhoneGuides();
		LyokoGuerrier.initFactoryGuides();

		DiffVirtManager.initialisation(ActionsF.transition.graph);

		VoixAppel.completeInitialisation();

		// initEnd becomes true only after the setup above, which lets Update accept Escape from
		// now on.
		MSG.aff2(MSG.getWord("initTerminer"),MSGcolor.blue);
		initEnd = true;
		VarG.modePause = false;


		// Debug builds open the debug window only when onboarding is already finished.
		if (VarG.debug || VarG.debugBETA) {
			if (SavedPreferences.tutoOnboardingFinished.currentValue == 1) {
				ActionsF.debug.execution(true);
			}
		}

		// A finished onboarding leads to afterOnBoardingMin; otherwise Jérémie's journal is placed
		// at the origin and the onboarding tutorial starts.
		if (SavedPreferences.tutoOnboardingFinished.currentValue == 1) {
			afterOnBoardingMin();
		} else {
			ActionsF.journalJeremie.repositionner (Vector2.zero);
			ActionsF.journalJeremie.executerTuto("onboarding");
		}

        // Every warrior available for missions starts at the scanners in the factory world.
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			if (lg.missionDisponible) {
				lg.realTeleport("obj_scanners", WorldType.factory);
			}
		}

		// The XANA and earth-trouble setup in afterTutoCommandsMin only starts here once the
		// commands tutorial is done.
		if (SavedPreferences.tutoCommandsFinished.currentValue == 1) {
			afterTutoCommandsMin ();
		}

	}


    /// <summary>
    /// The check on the transfer bar's graph being inactive keeps the bar and the interface fade
    /// from running again when they are already shown. After that it opens the kadikeon and command
    /// windows.
    /// </summary>
    public static void afterOnBoardingMin() {
		if (!BarreTransfert.graph.gameObject.activeSelf) {
			BarreTransfert.affichage (false);
			interfaceHaute.canvasGroup.DOFade (1f, 2f).OnComplete (() => {
				interfaceHaute.canvasGroup.blocksRaycasts = true;
			});
		}

		ActionsF.kadikeon.execution (true);
		ActionsF.commandes.execution (true);
		

	}

	/// <summary>
	/// Starts XANA, the meteors and the automatic superscan; when the Earth code is required,
	/// Aelita is virtualised directly.
	/// </summary>
	public static void afterTutoCommandsMin(){
		Debug.Log("afterTutoCommandsMin+++++");
		Camps.xana.initialisation ();
		Meteore.initialiserSystemeMeteores ();
		ActionsF.superscan.autoSuperscanner(true, true);
		if (LyokoGuerrier.codeTerreObligatoire) {
			VarG.aelita.virtDirecteAuPif (false);
		} 

		//XanaAttack et/ou random monsters
		if (SavedPreferences.xanaAttackOnStartup.currentValue == 1) {
			Camps.xana.activerTourRandom (99, false, true);
		}

		//Perturbation terre
		if (SavedPreferences.earthTroubles.currentValue > 0) {
			int maximum = 2;
			int i = 0;
			if (SavedPreferences.earthTroubles.currentValue >= 1) {
				foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
					if (lg.missionDisponible && UnityEngine.Random.Range(1, 11) < SavedPreferences.earthTroubles.currentValue * 2) {
						// Aelita is left out only while the Earth code is required; every other
						// warrior can be picked.
						if (lg != VarG.aelita || (lg == VarG.aelita) && LyokoGuerrier.codeTerreObligatoire == false) {
							if (i >= maximum) {
								lg.randomCityTeleport (true);
							} else {
								lg.setBloqueurAuto (true);
								i++;
							}
						}
					}
				}
			}
		}
	}


	/// <summary>
	/// Forces the TileHandlerHelper on the A*Pathfinding object to update its tiles; if no such
	/// object exists it logs an error and does nothing else.
	/// </summary>
	public static void tagAerianPaths(){
        Debug.Log("TAG_aerianPaths");
		if (GameObject.Find ("A*Pathfinding")) {
			TileHandlerHelper trHelper = GameObject.Find ("A*Pathfinding").GetComponent<TileHandlerHelper>();
			trHelper.ForceUpdate();
		} else {
			Debug.LogError( "A*Pathfinding classique non trouvé" );
		}
	}
	/// <summary>
	/// For each node of every recast graph, it casts a ray down from 5 units above the node over 10
	/// units, so it covers 5 above to 5 below. A hit on the territoireVmap layer tags the node 0, a
	/// miss tags it 1. The callback returns true so every node is visited.
	/// </summary>
	public static void tagAerianPathsSuite(){
		RaycastHit hit;
		Vector3 v3 = Vector3.zero;
		int total = 0;
		foreach (RecastGraph rg in AstarPath.active.astarData.FindGraphsOfType(typeof(RecastGraph))) {
			rg.GetNodes(delegate (GraphNode node) {
				v3 = (Vector3)node.position;
				if (Physics.Raycast(v3+Vector3.up*5,Vector3.down, out hit, 10f, LayerMask.GetMask("territoireVmap"))) {
					node.Tag = 0;
				}
				else {
					node.Tag = 1;
				}
				total ++;
				return true;
			});
		}
	}

	public static void razDescription(){
	}



	/// <summary>
	/// The message comes from the state before the switch: leaving full screen shows peDesactiv,
	/// entering it shows peActiv.
	/// </summary>
	public static void fullscreenChange(){
		if (Screen.fullScreen) {
			MSG.aff2 (MSG.getWord("peDesactiv"), MSGcolor.blue);
		} else {
			MSG.aff2 (MSG.getWord("peActiv"), MSGcolor.blue);
		}
		Screen.fullScreen = !Screen.fullScreen;
	}

	/// <summary>
	/// The guard makes a second call harmless. It freezes sounds, sets the game speed to 0, moves
	/// both the active camera and the filter canvas to the menu camera, and shows the pause menu.
	/// </summary>
	public static void enablePause(){

		if (!VarG.modePause) {
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseStart);
			ActionsF.freezeSounds(true);
			VarG.modePause = true;
			GameSpeedControl.AdjustSpeed (0f);
			Instance.mainCamMENU.enabled= true;
			Instance.mainCam.enabled= false;
			Instance.filtresCam.worldCamera = Instance.mainCamMENU;
			Instance.menuPause.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// The resume sound plays only if the game was paused, but cameras, menu, speed and sounds are
	/// restored on every call, so calling it forces the game into the unpaused state.
	/// </summary>
	public static void disablePause(){
		if (VarG.modePause) {
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonPauseReprise);
		}

		Instance.mainCam.enabled = true;
		Instance.mainCamMENU.enabled= false;
		Instance.menuPause.gameObject.SetActive(false);
		Instance.filtresCam.worldCamera = Instance.mainCam;

		GameSpeedControl.ResetSpeed ();
		VarG.modePause = false;
		ActionsF.freezeSounds(false);
	}


	/// <summary>
	/// Plays the click sound, starts the loading filter and leaves full screen before opening the
	/// link.
	/// </summary>
	public static void clicToURL(string url){
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
		FiltresSystem.instance._fChargement.lancer();
		Screen.fullScreen = false;
		Application.OpenURL(url);
	}

	/// <summary>
	/// Without results it goes to the menu transition. A win plays the win transition; a loss plays
	/// the game-over transition, mutes the menu sounds and starts the end camera animation.
	/// </summary>
	public static void gameOver(string msg="", bool withResults = true, bool isWinner=false){
		if (withResults) {
			if (isWinner) {
				FiltresSystem.instance._fTransition.lancer (TransitionType.gameToResultWin, false);
			} else {
				FiltresSystem.instance._fTransition.lancer (TransitionType.gameToResultGameOver, true);
				BanqueSonore.muteMenuBruitages (true);

				animCamGameOver();

			}
		} else {
			FiltresSystem.instance._fTransition.lancer (TransitionType.gameToMenu, false);
		}
	}
	/// <summary>
	/// The mission result is only set to true in mission mode; the menu is loaded either way.
	/// </summary>
	public static void gameWin(){
		if (VarG.ModeMission) {
			MissionGestion.resultat = true;
		}
		MissionGestion.chargeMenu(string.Empty);
	}

	/// <summary>
	/// Stop and Play from normalized time 0 restart the clip from the start even if another camera
	/// animation was playing.
	/// </summary>
	public static void animCamGameOver() {
		Instance.mainCamAnimator.Stop ();
		Instance.mainCamAnimator.enabled = true;
		Instance.mainCamAnimator.speed = 1f;
		Instance.mainCamAnimator.Play ("CamEndGameAnm", -1, 0f);
	}

	/// <summary>
	/// Does nothing while the camera animator is already enabled, so it never cuts off a camera
	/// animation that is running.
	/// </summary>
	public static void animCamGresillement() {
		if (!Instance.mainCamAnimator.enabled) {
			Instance.mainCamAnimator.enabled = true;
			Instance.mainCamAnimator.Play ("MainCamGresillement", -1, 0f);
		}
	}

	public static void animCamGlitch() {
		Instance.mainCamAnimator.Stop ();
		Instance.mainCamAnimator.enabled = true;
		Instance.mainCamAnimator.Play ("CamRebootAnm", -1, 0f);
	}

	#region DEBUG*

	/// <summary>
	/// beta wins over dev when both flags are set; passing false hides the text whatever the debug
	/// flags are.
	/// </summary>
	public static void SetBGtexte(bool showIfDebug=true){
		if (showIfDebug) {
			if (VarG.debugBETA) {
				BGtexte.SetActive(true);
				BGtexte.GetComponent<Text>().text = "beta";

			} else if (VarG.debug) {
				BGtexte.SetActive(true);
				BGtexte.GetComponent<Text>().text = "dev";
			} else {
				BGtexte.SetActive(false);
			}
		}else{
			BGtexte.SetActive(false);
		}
	}
	#endregion



}
