/*
 * Holds the scene's audio sources and a large set of clips as public fields on one component,
 * which Awake publishes as Instance. Static helpers let other code play a clip on any given
 * source, optionally fading it in with DOTween. They also mute the menu sound-effects source and
 * mute or unmute the supercomputer background noise from a saved preference. muteMenuBruitages and
 * checkSuperC_noise go through Instance, so they need an awakened BanqueSonore in the scene, while
 * Play works on whatever AudioSource it receives and does not touch Instance.
 */
using DG.Tweening;
using UnityEngine;


public class BanqueSonore : MonoBehaviour
{
  
	// Use this for initialization


	private void Awake()
	{
		// Each Awake overwrites Instance, so if several BanqueSonore objects exist, the last one
		// to wake is the one the static methods use.
		Instance = this;
    }

    

    /// <summary>
    /// Replaces the source's current clip and starts it again. Without fadeIn the volume is left
    /// untouched, so the clip plays at whatever volume the source last had, including a value left
    /// by an earlier fade.
    /// </summary>
    public static void Play(AudioSource asource, AudioClip aclip, bool fadeIn = false)
    {
        asource.clip = aclip;
        if (fadeIn)
        {
            // Volume drops to 0 before the half-second tween back to 1, and Play follows at once,
            // so the clip starts silent and rises; the tween always ends at full volume, whatever
            // level was set before.
            asource.volume = 0;
            asource.DOFade(1, 0.5f);
        }

            
        asource.Play();
    }

    /// <summary>
    /// true mutes and false unmutes; only sourceBruitagesMenu changes, and every other source keeps
    /// its state.
    /// </summary>
    public static void muteMenuBruitages(bool a)
    {
        Instance.sourceBruitagesMenu.mute = a;
    }

    /// <summary>
    /// Acts only in the scene named GameScene: a saved value of 0 mutes the background noise and
    /// any other value unmutes it. In any other scene the source keeps its current mute state.
    /// </summary>
    public static void checkSuperC_noise()
    {
        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "GameScene")
        {
            if (SavedPreferences.superComputerBGNoise.currentValue == 0)
            {
                Instance.sourceSuperComputerBGNoise.mute = true;
            }
            else
            {
                Instance.sourceSuperComputerBGNoise.mute = false;
            }
        }
    }

    /// <summary>
    /// Stays null until a BanqueSonore has awakened, so calling muteMenuBruitages or
    /// checkSuperC_noise before then throws a NullReferenceException.
    /// </summary>
    public static BanqueSonore Instance;

    //Audio mixer
public UnityEngine.Audio.AudioMixer mainAudioMixer;


    //sourceMusics
    public AudioSource sourceBruitagesMenu;
    /// <summary>
    /// The sources are public fields that Unity serializes for the inspector; of them, the shown
    /// methods only use sourceBruitagesMenu and sourceSuperComputerBGNoise, through Instance.
    /// </summary>
    public AudioSource sourceBruitagesInterface;
    public AudioSource sourceRvlpExecution;
    public AudioSource sourceSuperComputerBGNoise;
    public AudioSource sourceMusic;

    //Menu sonore
    public AudioClip scannerOuverture;
    /// <summary>
    /// Clips are plain serialized references with no default, so an unassigned slot stays null.
    /// Nothing here ties a clip to a particular source: Play puts whatever clip it receives on
    /// whatever source it is given.
    /// </summary>
    public AudioClip scannerFermeture;
	/// <summary>
	/// Music clips sit in the same bank as sound effects and go through the same Play call, so
	/// whether they fade in depends only on the fadeIn argument chosen by the caller.
	/// </summary>
	public AudioClip musicMenuScene;
    public AudioClip musicIntroScene;

    //Result
    public AudioClip sonResultReussi;
    public AudioClip sonResultGameOver;

    //Choix catégories
    public AudioClip sonCategoryChoice;
    public AudioClip sonCategoryChoiceLG;

    //charger une sauvegarde
    public AudioClip sonUpperButton;

    //Annexe
    public AudioClip sonTakeScreenshot;

    //Kadikeon
    public AudioClip sonKadikeonButton;

    //Barre de transfert
    public AudioClip sonBarreTransfertButton;
    public AudioClip sonBarreTransfertSlideIn;
    public AudioClip sonBarreTransfertSlideOut;

    //Code Cards
    public AudioClip sonCarteScanConfirm;
    public AudioClip sonCarteScanVirt;
    public AudioClip sonCarteScanDevirt;

    //Firewall
    public AudioClip sonFirewall;

    //Energie
    public AudioClip sonEnergyMonte;
    public AudioClip sonEnergyDescend;
    public AudioClip sonEnergyTransfertZoom;

    //Frontières
    public AudioClip sonFrontiereCharge;
    public AudioClip sonFrontiereConfirm;

    //Guide
    public AudioClip sonLyokoGuideBip;
    public AudioClip sonLyokoGuideChute;
    
    //Xana
    public AudioClip sonXanaCode;
    public AudioClip sonXanaTakeControl;

    //Init interface
    public AudioClip sonInitInterface;
    
    //Help
    public AudioClip sonHelpKiwiBark;
    //Intro
    public AudioClip sonIntroBtnConfirm;

    //Sat web
    public AudioClip sonFenetreMinimiser;
    public AudioClip sonFenetreMaximiser;
    public AudioClip sonFenetreReduire;
    public AudioClip sonFenetreAgrandir;
    public AudioClip sonButtonSatWeb;
    public AudioClip sonOuvertureSatWeb;
    public AudioClip sonFermetureSatWeb;

    //sat super C
    public AudioClip sonOuvertureSupers;
    public AudioClip sonFermetureSupers;

    //Phone
    public AudioClip sonOuverturePhone;
    public AudioClip sonFermeturePhone;

    //Travail bipol
    public AudioClip sonPhoneDisplayList;
    public AudioClip sonPhoneHideList;
    /// <summary>
    /// The six numbered phone bips are separate inspector slots, and choosing one of them is left
    /// to the caller.
    /// </summary>
    public AudioClip sonPhoneBip1;
    public AudioClip sonPhoneBip2;
    public AudioClip sonPhoneBip3;
    public AudioClip sonPhoneBip4;
    public AudioClip sonPhoneBip5;
    public AudioClip sonPhoneBip6;
    public AudioClip sonMvoiceNext;
    public AudioClip sonMvoiceSelected;
    public AudioClip sonMvoiceLoop;

    public AudioClip sonPhoneCallFollower;
    public AudioClip sonPhoneStartFollow;
    public AudioClip sonPhoneStopFollow;
    public AudioClip sonPhoneLiberateBlip;

    //Lecteur CD
    public AudioClip sonOuvertureLecteurCD;
    public AudioClip sonFermetureLecteurCD;

    //Anomalie
    public AudioClip sonOuvertureAnomalie;
    public AudioClip sonOuvertureFenetre;
    public AudioClip sonFermetureFenetre;

    //Boot interface
    public AudioClip sonRebootShutdown;
    public AudioClip sonRebootRelance;
    public AudioClip sonRebootCharge;
    public AudioClip sonRebootDistorsion;

    //Menu_Sonore
    public AudioClip sonMenuBtnSelect;
    public AudioClip sonMenuBtnRetour;
    public AudioClip sonMenuBtnOptionSelect;
    public AudioClip sonDevirtScanners;

    //Transfert entre secteurs
    public AudioClip sonConfirmSector;
    public AudioClip sonTransfChoixFin;
    public AudioClip sonTransfDebut;
    public AudioClip sonTransfChoixLost;
    public AudioClip sonTransfEnd;

    //Combat
    public AudioClip sonComCardQTE;
    public AudioClip sonComCardChoose;
    public AudioClip sonComCardConfirm;
    public AudioClip sonComCardSlideIn;
    public AudioClip sonComCardSlideOut;
    public AudioClip sonComCardDismiss;
    public AudioClip sonCombatCarteTourne;
    public AudioClip sonCombatCarteTourne360;
    public AudioClip sonCombatSacrifice;
    public AudioClip sonCombatTourSupp;
    public AudioClip sonCombatCarteDeplacement;
    /// <summary>
    /// Card move, engagement and disengagement each have a plain and a Xana clip; this class does
    /// not choose between the pair.
    /// </summary>
    public AudioClip sonCombatCarteDeplacementXana;
    public AudioClip sonCombatCarteEngagement;
    public AudioClip sonCombatCarteEngagementXana;
    public AudioClip sonCombatCarteDesengagement;
    public AudioClip sonCombatCarteDesengagementXana;
    public AudioClip sonCombatCarteSelection;
    public AudioClip sonCarteVirtuelleTourne;

    //Elevateur
    public AudioClip sonElevateurNiveau;
    public AudioClip sonElevateurUnlock;
    public AudioClip sonElevateurDelock;
    public AudioClip sonElevateurZoom;
    public AudioClip sonElevateurDezoom;

    //Intro Finale
    public AudioClip sonFCharge;
    public AudioClip sonFConfirm;

    //combat
    public AudioClip sonMissionConditionOK;
    public AudioClip sonMissionEtapeOK;
    public AudioClip sonEnter;
    public AudioClip sonConfigToucheF;
    public AudioClip sonSuperscanBip;
    public AudioClip sonSuperscanRecherche;
    public AudioClip sonSuperscanRechercheStart;
    public AudioClip sonSuperscanFound;
    public AudioClip sonTour_priseDeControleAdverse;
    public AudioClip sonTourDesactivation;
    public AudioClip sonConsoleCodeInit;
    public AudioClip sonLocateBip;
    public AudioClip sonCibleOver;
    public AudioClip sonScipioBip;
    public AudioClip sonBipaAlerteOvervehicle;
    public AudioClip sonOvervMater;
    public AudioClip sonOvervDemater;

    //virtualisation
    public AudioClip sonVirt;
    public AudioClip sonVirtDiffered;

    //Overlay vehicle
    public AudioClip citymapGyroBip;
    public AudioClip citymapGyroSuperBip;
    public AudioClip cityMapPhoneBarAppear;
    public AudioClip cityMapPhoneAppear;
    public AudioClip cityMapZoom;
    public AudioClip cityMapUnzoom;
    public AudioClip cityMapZoom2;
    public AudioClip cityMapUnzoom2;

    //Bipol
    public AudioClip sonDnaConfusionIntro;
    public AudioClip sonDnaMixIntro;
    public AudioClip sonDnaSpecialIntro;
    public AudioClip sonDnaAnalysisIntro;
    public AudioClip sonDnaMixSuite;
    public AudioClip sonDnaMixEnd;
    public AudioClip sonDnaAnalysisSuite;
    public AudioClip sonDnaAnalysisEnd_prb;
    public AudioClip sonDnaAnalysisEnd_ok;
    public AudioClip sonDnaMaterCodePasse;
    public AudioClip sonDnaMaterCodeMiniPasse;
    public AudioClip sonDnaExchangeBlip;
    public AudioClip sonDnaConfusionBlip;
    public AudioClip sonDnaFusionBlip;
    public AudioClip sonDnaCorrectionBlip;
    public AudioClip sonDnaIntroSupplement;
    public AudioClip sonDnaResolve;

    //Mater access
    public AudioClip sonInhibitorsStart;
    public AudioClip sonInhibitorsStartAlreadyFix;
    public AudioClip sonInhibitorsCorrection;
    public AudioClip sonDiffVirtEnd;
    public AudioClip sonMaterAelitaEchec;
    public AudioClip sonMaterAelitaReussite;
    public AudioClip sonMaterAelitaTest;
    public AudioClip sonMaterAelitaConfirmBip;
    public AudioClip sonMaterAelitaConfirmSlide;

    //Sat
    public AudioClip sonSatControlDebloq;
    public AudioClip sonSatControlChoice;
    public AudioClip sonSatControlMove;
    public AudioClip sonSatPlanifZoom;
    public AudioClip sonSatPlanifMeteore;

    //Crypto access
    public AudioClip sonCryptoInit;
    public AudioClip sonCryptoBip;
    public AudioClip sonCryptoConfirm;
    public AudioClip sonCryptoConfirmCompleted;

    //Immunisation
    public AudioClip sonImmuMove;
    public AudioClip sonImmuCONFIRM;

    //Visuel
    public AudioClip sonVisuelIdle;
    public AudioClip sonVisuelStartEnd;

    //Climsc
    public AudioClip sonClimscIdle;
    public AudioClip sonClimscOn;
    public AudioClip sonClimscOff;

    //spectre
    public AudioClip sonSpectreEnd;
    public AudioClip sonReload;

    //reloadCharge
    public AudioClip sonReloadCharge;

    //menu lyokoGuide
    public AudioClip sonTerminalButton;
    public AudioClip sonAnnexe;
    public AudioClip sonAnalyseSector;
    public AudioClip sonCharge;

    //BenchReacteur
    public AudioClip sonPauseStart;
    public AudioClip sonPauseReprise;

    //connectScanner
    public AudioClip sonConnectLyoko;
    /// <summary>
    /// Play never sets AudioSource.loop, so whether a clip such as this one or sonMvoiceLoop
    /// repeats depends on how the receiving source is configured.
    /// </summary>
    public AudioClip sonConnectLyokoBoucle;
    public AudioClip sonConnectLyokoBip;
    public AudioClip sonDeconnectLyoko;
    public AudioClip sonClonageConfirm;

    //son SCANNER
    public AudioClip sonScannerON;
    public AudioClip sonScannerOFF;
    public AudioClip sonScannerSELECT;

    //electircity
    public AudioClip bipReseauElectrique;
    public AudioClip bipReseauElectriqueInvert;

    //flèche datacarthage
    public AudioClip carthageDataBip;

    //mémoire
    public AudioClip sonMemoireInit;
    public AudioClip sonMemoireCalcul;
    public AudioClip sonMemoireEnd;

    //carthage labyrinthe
    public AudioClip sonCarthageLabyrinthe;
    public AudioClip sonCarthageLabyrintheEnd;
   
    //polymorph
    public AudioClip sonPolymorphAudioClip;

    //easterEgg Menu
    public AudioClip sonEasterEggMenuAudioClip;
    public AudioClip sonMMenu;


    //tir
    public AudioClip sonTir1;
    /// <summary>
    /// Weapon-fire clips follow the same pattern as the rest of the bank: each is a single
    /// serialized slot read directly by whoever passes it to Play.
    /// </summary>
    public AudioClip sonTirmegatank;

    //TELELEVISION
    public AudioClip musicJT;
}
