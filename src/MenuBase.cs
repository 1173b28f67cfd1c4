/*
 * Runs both the main menu and the in-game pause menu from one component, moving between screens
 * described by MenuBaseModes. Buttons report their events to MenuButtonAction. It either acts at
 * once (opens a link, starts a game, changes a saved preference) or picks a new mode. A picked
 * mode goes to initialisation, which fades the layout out; initialisationContinued then saves or
 * reloads preferences, records the mode and rebuilds the panels and every button. State is shared
 * through static fields, chiefly Instance, currentMenuMode and isPAUSEMENU, so the static methods
 * need Awake and Start to have run on the scene's instance. In Update, Escape follows nearly the
 * same back routes as the Back button.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using DG.Tweening;

/// <summary>
/// Keeps inspector references alongside static copies of them, so static methods and button scripts
/// can reach the menu without holding a reference to it.
/// </summary>
public class MenuBase : MonoBehaviour {

    /// <summary>
    /// True when the menu runs in the scene named "GameScene". Start sets it, and it switches off
    /// main-menu-only visuals such as credits, the other-games panel and the backdrop fades.
    /// </summary>
    public static bool isPAUSEMENU;

    /// <summary>
    /// Screen shown now. initialisationContinued reads it as the screen being left before it
    /// overwrites it, so any logic that depends on the previous screen must run before that
    /// assignment.
    /// </summary>
    public static MenuBaseModes currentMenuMode;
    /// <summary>
    /// Selects which entry the other-games detail panel shows. The other-games buttons set it just
    /// before switching to insideOther, and initialisationContinued reads it when it builds that
    /// mode.
    /// </summary>
    public static OtherGames insideOtherType;

    public Image cercleImage;
    public RawImage RAWimg;

    public Text Descr;
    public Image DescrBG;

    /// <summary>
    /// Page index that missionsSuivantes and missionsPrecedentes move between 0 and pageMissionMAX.
    /// </summary>
    private static int pageMission;
    private static int pageMissionMAX = 1;

    /// <summary>
    /// Buttons stored by the general-configuration handler so that case 7 can act on them. Each one
    /// stays null until its own button has sent at least one event.
    /// </summary>
    private static MenuButton autoCoLyokoBL;
    private static MenuButton autoCoCoeurVBL;
    private static MenuButton aelitaBL;

    /// <summary>
    /// Inspector reference. Start copies it into the static graphCredits, but only outside the
    /// pause menu; graphInsideOGLoad follows the same pattern.
    /// </summary>
    public MenuCredits graphCreditsLoad;
    public static MenuCredits graphCredits;

    public Popup popup;

    public MenuInsideOtherGame graphInsideOGLoad;
    public static MenuInsideOtherGame graphInsideOG;

    /// <summary>
    /// Sprite sheets that Start loads outside the pause menu. Code picks sprites from them by name
    /// through SpriteSheet.getByName.
    /// </summary>
    public static Sprite[] cerclePicture_sp;
    public static Sprite[] cercleMiniaturesGames_sp;
    public static Sprite[] cercleOtherGames_sp;

    public static MenuBase Instance;

    public GameObject flagSelection;
    public GameObject MainMenu3D;
    /// <summary>
    /// Index from 0 to 3 of the picture shown in the other-games panel. showImage resets it to 0
    /// and changeImage cycles it.
    /// </summary>
    private static int currentImageID;

    /// <summary>
    /// Sheets for the block-style buttons. Awake loads them in both menu kinds, and Unity runs this
    /// Awake before the Start in which the buttons get initFirst.
    /// </summary>
    public static Sprite[] blocMenuIcons_sp;
    public static Sprite[] blocMenuBase_sp;

    public Color32 menuBlocRed;
    public Color32 menuBlocGrey;
    public Color32 menuBlocBlue;
    public Color32 menuBlocTextColorBlue;
    public Color32 menuBlocTextColorGrey;
    public Color32 menuBlocTextColorRed;

    public GameObject layout;
    /// <summary>
    /// Cached in Awake from layout. initialisation and initialisationContinued tween these two
    /// components for the slide-and-fade between screens.
    /// </summary>
    private RectTransform layoutRectTransform;
    private CanvasGroup layoutCanvasGroup;

    /// <summary>
    /// Start walks these lists in order and calls initFirst once on each button.
    /// initialisationContinued calls initialiser on each button at every screen change.
    /// </summary>
    public List<ButtonLine> listeButtonLines = new List<ButtonLine>();
    public List<ButtonBloc> listeButtonBlocs = new List<ButtonBloc>();

    public List<ButtonBloc> listeButtonBlocsCustomGame = new List<ButtonBloc>();

    public List<ButtonBloc> listeButtonBlocsMission = new List<ButtonBloc>();

    /// <summary>
    /// Sets Instance and caches the layout components before Start runs, because initialisation
    /// reads both through the static Instance.
    /// </summary>
    private void Awake()
    {

        Instance = this;

        layoutRectTransform = Instance.layout.GetComponent<RectTransform>();
        layoutCanvasGroup = Instance.layout.GetComponent<CanvasGroup>();

        // These sheets are loaded whatever the scene, unlike the circle sheets, which Start loads
        // only for the main menu.
        blocMenuIcons_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuIcon");
        blocMenuBase_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_BlocMenuBase");

    }

    /// <summary>
    /// Sets up the menu kind, hides the popup, loads main-menu assets, runs initFirst on every
    /// button, and finally requests the first screen. The order matters: the buttons get initFirst
    /// before initialisation can later call initialiser on them.
    /// </summary>
    private void Start()
    {

        // Instance is assigned again. The loops below reach the lists through MenuBase.Instance,
        // so it must point at this object.
        Instance = this;

        // The scene name decides the menu kind. Inside "GameScene" the menu is the pause menu; in
        // any other scene it is the main menu.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            isPAUSEMENU = true;
        }
        else
        {
            isPAUSEMENU = false;

            // Only the main menu completes the initMenu transition here. Further down, it alone
            // loads its circle sprite sheets and starts the menu music.
            FiltresSystem.instance._fTransition.complete(TransitionType.initMenu);
        }

        // The popup starts hidden. Escape and several buttons later show or hide it, and they
        // check popup.activated to decide which.
        popup.gameObject.SetActive(false);

        FiltresSystem.instance._fChargement.initialisation(); // déclencher le changement de langue

        if (!isPAUSEMENU)
        {

            // The static copies are assigned only on this path, and initialisationContinued
            // touches graphCredits and graphInsideOG only when isPAUSEMENU is false, so the pause
            // menu never uses them.
            graphCredits = graphCreditsLoad;
            graphInsideOG = graphInsideOGLoad;

            // Both panels start hidden. initialisationContinued shows one only when its own mode
            // is entered.
            graphCredits.gameObject.SetActive(false);
            graphInsideOG.gameObject.SetActive(false);

            cerclePicture_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenu");
            cercleMiniaturesGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures");
            cercleOtherGames_sp = Resources.LoadAll<Sprite>("BitmapContent/Spritesheet/sps_cercleMainMenuGames");
            
            BanqueSonore.Play(BanqueSonore.Instance.sourceMusic, BanqueSonore.Instance.musicMenuScene, true);

        }

        // Each line and bloc gets initFirst once, before the first screen is requested. Later
        // screen changes call initialiser on them instead.
        foreach (ButtonLine btnLine in MenuBase.Instance.listeButtonLines)
        {
            btnLine.initFirst();     
        }

        foreach (ButtonBloc btnBloc in MenuBase.Instance.listeButtonBlocs)
        {
            btnBloc.initFirst();
        }

        // The first screen is main outside the game scene and pause inside it. initialisation
        // starts with a 0.1 s fade, so this first screen's buttons are built only after that tween
        // completes.
        if (!isPAUSEMENU)
        {
            initialisation(MenuBaseModes.main);
        }
        else
        {
            initialisation(MenuBaseModes.pause);
        }
    }

    /// <summary>
    /// Treats Escape as a back key, with routes close to those of the Back button (id 22) in
    /// MenuButtonAction. Modes missing from the case list, such as campagne, ignore Escape.
    /// </summary>
    public void Update()
    {

        if (Input.GetKeyDown(KeyCode.Escape))
        {

            switch (currentMenuMode)
            {

                // On the main screen, Escape toggles the quit confirmation instead of changing
                // mode. A second press hides the popup again.
                case MenuBaseModes.main:

                    if (this.popup.activated)
                    {
                        this.popup.Disappear();
                    }
                    else
                    {
                        this.popup.Appear(TypePopup.quitConfirm, true);
                    }

                    break;

                case MenuBaseModes.pause:
                case MenuBaseModes.partieperso:

                case MenuBaseModes.options:
                case MenuBaseModes.othergames:
                case MenuBaseModes.insideOther:

                case MenuBaseModes.config_generale:
                case MenuBaseModes.config_xanaAI:
                case MenuBaseModes.config_xanaLyoko:
                case MenuBaseModes.config_xanaEarth:
                case MenuBaseModes.credits:

                    // The back sound plays for every listed mode before routing, even when the
                    // branch below only toggles a popup or no branch matches at all.
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);

                    Debug.Log("GLU" + currentMenuMode.ToString() + " isPAUSEMENU " + isPAUSEMENU + " VarG.modePause " + VarG.modePause);

                    // Branches are tried in order and the first match wins. While isMinimumAttack
                    // is false, config_xanaEarth cannot be left: Escape toggles the earthAttackMin
                    // popup and the mode stays. Example: every attack preference is 0, so the
                    // first Escape shows the popup and the second hides it, still on
                    // config_xanaEarth.
                    if (currentMenuMode == MenuBaseModes.config_xanaEarth && MenuBase.isMinimumAttack() == false)
                    {
                        if (this.popup.activated)
                        {
                            this.popup.Disappear();
                        }
                        else
                        {
                            this.popup.Appear(TypePopup.earthAttackMin, false);
                        }
                    }
                    else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_xanaAI || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.config_xanaEarth)
                    {
                        // Any of the four configuration screens returns to the custom-game screen
                        // partieperso. config_xanaEarth gets here only once at least one attack is
                        // enabled.
                        initialisation(MenuBaseModes.partieperso);
                    }
                    else if (currentMenuMode == MenuBaseModes.insideOther)
                    {
                        // Escape from an other-games detail returns to the other-games list, not
                        // to main.
                        initialisation(MenuBaseModes.othergames);
                    }
                    else if (currentMenuMode == MenuBaseModes.options && isPAUSEMENU == true && VarG.modePause == true)
                    {
                        // In the pause menu, options goes back to pause only when VarG.modePause
                        // is also true. Otherwise none of the branches match and nothing changes.
                        initialisation(MenuBaseModes.pause);
                    }

                    else if (currentMenuMode == MenuBaseModes.pause && isPAUSEMENU == true && VarG.modePause == true)
                    {
                        // On the pause screen, Escape ends the pause through
                        // GameScene.disablePause instead of switching menu mode.
                        GameScene.disablePause();
                    }
                    else if (isPAUSEMENU == false && currentMenuMode != MenuBaseModes.main)
                    {
                        Debug.Log("ARG");
                        // Outside the game scene, any listed mode other than main returns to main.
                        initialisation(MenuBaseModes.main);
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// First half of a screen change. It slides layout to x = 50 while fading it to transparent
    /// over 0.1 s, and starts initialisationContinued with the requested mode only when that fade
    /// completes. If Instance or its layout is missing, the call does nothing.
    /// </summary>
    public static void initialisation(MenuBaseModes newMainMenuMode)
    {
        if (Instance != null && Instance.layout != null)
        {
            Debug.Log("//////////////////////////////////////////////////initialisation Suite");

            // SetUpdate(true) makes these DOTween tweens run on unscaled time, so the transition
            // still plays when Time.timeScale is 0.
            Instance.layoutRectTransform.DOAnchorPosX(50, 0.1f).SetUpdate(true);
            Instance.layoutCanvasGroup.DOFade(0, 0.1f).SetUpdate(true).OnComplete(() => initialisationContinued(newMainMenuMode));
        }
    }

    /// <summary>
    /// Second half of a screen change. The content leaves to the right and comes back from the
    /// left: x goes from 0 to 50 while fading out, jumps to -50, then slides to 0 while fading in
    /// over 0.15 s. After that it saves or reloads preferences, sets currentMenuMode, and rebuilds
    /// the visible panels and every button for the new mode.
    /// </summary>
    private static void initialisationContinued(MenuBaseModes newMainMenuMode)
    {
        // A zero-duration tween applies the start position at once, so the 0.15 s slide on the
        // next line begins from -50.
        Instance.layoutRectTransform.DOAnchorPosX(-50, 0).SetUpdate(true);
        Instance.layoutRectTransform.DOAnchorPosX(0, 0.15f).SetUpdate(true);
        Instance.layoutCanvasGroup.DOFade(1, 0.15f).SetUpdate(true);

        // Sauvegarder les préférences si besoin

        switch (currentMenuMode)
        {
            // currentMenuMode still names the screen being left here. Leaving options or any
            // configuration screen writes the preferences through
            // XMLHandler.sauvegarderPreferences.
            case MenuBaseModes.options:
            case MenuBaseModes.config_generale:
            case MenuBaseModes.config_xanaAI:
            case MenuBaseModes.config_xanaLyoko:
            case MenuBaseModes.config_xanaEarth:
                
                XMLHandler.sauvegarderPreferences();
                break;

            // Leaving the custom-game screen reloads preferences, and so does entering it (next
            // switch), so that screen shows the stored values.
            case MenuBaseModes.partieperso:
                XMLHandler.chargerPreferences();
                break;
        }

        switch (newMainMenuMode)
        {

            case MenuBaseModes.partieperso:
                XMLHandler.chargerPreferences();
                break;
        }

        // The first completed screen change sets firstlaunchFinished to 1 and saves it. Later
        // changes skip this block because the value is then already 1.
        if (SavedPreferences.firstlaunchFinished.currentValue != 1)
        {
            SavedPreferences.firstlaunchFinished.currentValue = 1;
            XMLHandler.sauvegarderPreferences();
        }
        // FIN sauvegarde


        currentMenuMode = newMainMenuMode;

        // Credits, the other-games panel, the flag selection and the backdrop fades exist only in
        // the main menu. The pause menu only fades RAWimg out.
        if (!isPAUSEMENU)
        {
            if (newMainMenuMode == MenuBaseModes.credits)
            {
                // The credit labels are re-read from MSG each time the credits screen is entered,
                // so they follow the language chosen at that moment.
                graphCredits.gameObject.SetActive(true);
                graphCredits.createdBy.text = MSG.getWord(@"credits_createdBy");
                graphCredits.basedOn.text = MSG.getWord(@"credits_basedOn");
                graphCredits.thanksBeta.text = MSG.getWord(@"credits_thanksBeta");
                graphCredits.thanksTranslators.text = MSG.getWord(@"credits_thanksTranslators");
                graphCredits.thanksAnonymous.text = MSG.getWord(@"credits_thanksAnonymous");
                graphCredits.thanksSpecial.text = MSG.getWord(@"credits_thanksSpecial");
                // This line is built from fixed text around one translated word, not from a single
                // translation key.
                graphCredits.thanksSpecialContent.text = "Orsel, Vantrix " + MSG.getWord(@"credits_staffCL") + " CodeLyoko.fr";
            }
            else
            {
                graphCredits.gameObject.SetActive(false);
            }

            if (newMainMenuMode == MenuBaseModes.insideOther)
            {
                // insideOtherType picks one of three fixed entries, and a value matching none of
                // them leaves the panel's earlier content in place. Each branch fills the name,
                // subtitle, translated description, the three link buttons through setTexte and
                // the thumbnail. It then shows that entry's "_0" picture through showImage, which
                // also resets the picture index.
                graphInsideOG.gameObject.SetActive(true);

                if (insideOtherType == OtherGames.doctorwho)
                {
                    graphInsideOG.gameName.text = "Doctor Who";
                    graphInsideOG.gameSubName.text = "A Brilliant Game";

                    graphInsideOG.gameDescription.text = MSG.getSentence(@"doctorwhoDESCR");

                    graphInsideOG.gameNews.setTexte("newspage", "http://www.indiedb.com/games/doctor-who-brilliant-game");
                    graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/doctorwhobrilliantgame");
                    graphInsideOG.gameTrailer.setTexte("trailer", "http://www.youtube.com/watch?v=vhwQ_-JGvwo");

                    graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_dw");

                    MenuBase.showImage("dw_0", MenuBase.cercleOtherGames_sp);
                }
                else if (insideOtherType == OtherGames.lyokowanderer)
                {
                    graphInsideOG.gameName.text = "Lyoko Wanderer";
                    graphInsideOG.gameSubName.text = "";

                    graphInsideOG.gameDescription.text = MSG.getSentence(@"lyokowandererDESCR");

                    graphInsideOG.gameNews.setTexte("newspage", "http://www.facebook.com/lyokowanderer");
                    graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/lyokowanderer");
                    graphInsideOG.gameTrailer.setTexte("trailer", "http://www.youtube.com/watch?v=a3FeWdhr4-Q");

                    graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_lw");

                    MenuBase.showImage("lw_0", MenuBase.cercleOtherGames_sp);
                }
                else if (insideOtherType == OtherGames.lyokovnEditor)
                {
                    graphInsideOG.gameName.text = "LyokoVN Editor";
                    graphInsideOG.gameSubName.text = "";

                    graphInsideOG.gameDescription.text = MSG.getSentence(@"lyokoVnDESCR");

                    graphInsideOG.gameNews.setTexte("newspage", "http://en.codelyoko.fr/partenaires/lyokovn.cl");
                    graphInsideOG.gameSocial.setTexte("socialNetwork", "http://www.facebook.com/lyokovneditor/");
                    // For this entry the trailer link button gets empty strings for both of its
                    // setTexte arguments.
                    graphInsideOG.gameTrailer.setTexte("", "");

                    graphInsideOG.gameMiniature.GetComponent<Image>().sprite = SpriteSheet.getByName(MenuBase.cercleMiniaturesGames_sp, "miniature_lv");

                    MenuBase.showImage("lv_0", MenuBase.cercleOtherGames_sp);
                }

            }
            else
            {
                // In any other mode the panel is hidden, and showImage with no name brings back
                // RAWimg and the 3D menu and hides the circle picture.
                graphInsideOG.gameObject.SetActive(false);

                MenuBase.showImage();
            }

            // flagSelection is shown on the options screen only.
            if (newMainMenuMode == MenuBaseModes.options)
            {
                Instance.flagSelection.SetActive(true);
            }
            else
            {
                Instance.flagSelection.SetActive(false);
            }

            // RAWimg fades in over 1 s on every main-menu screen except insideOther, where it
            // fades out.
            if (newMainMenuMode != MenuBaseModes.insideOther)
            {
                Instance.RAWimg.DOFade(1, 1f).SetUpdate(true);
            }
            else
            {
                Instance.RAWimg.DOFade(0, 1f).SetUpdate(true);
            }
            
            // DescrBG becomes transparent at once and is then enabled, so SetDescription can later
            // fade it in from 0.
            Instance.DescrBG.DOFade(0, 0).SetUpdate(true);
            Instance.DescrBG.gameObject.SetActive(true);
        }
        else
        {
            Instance.RAWimg.DOFade(0, 1f).SetUpdate(true);
        }

        // RAWimg is re-enabled here even after showImage disabled it for insideOther. In that
        // mode, and in the pause menu, the fade started above takes it to 0 over 1 s.
        Instance.RAWimg.gameObject.SetActive(true);

        // The buttons rebuild after currentMenuMode is set, so anything they run that reads the
        // mode sees the new screen.
        foreach (ButtonLine btnLine in MenuBase.Instance.listeButtonLines)
        {
            btnLine.initialiser();
        }

        // The static ButtonBloc.idb is set back to 0 before the blocs run initialiser, so every
        // rebuild starts from the same value.
        ButtonBloc.idb = 0;
        foreach (ButtonBloc btnBloc in MenuBase.Instance.listeButtonBlocs)
        {
            btnBloc.initialiser();
        }

        // Clears any description left from the previous screen (delete = true).
        MenuBase.SetDescription("", false, true);
    }

    /// <summary>
    /// Cycles the other-games picture through indices 0 to 3 and wraps both ways: next from 3 gives
    /// 0, previous from 0 gives 3. It does nothing unless the mode is insideOther and the panel is
    /// active.
    /// </summary>
    public void changeImage(bool previous = false)
    {
        if (currentMenuMode == MenuBaseModes.insideOther && graphInsideOG.gameObject.activeInHierarchy)
        {
            if (previous)
            {
                if (MenuBase.currentImageID > 0)
                {
                    MenuBase.currentImageID--;
                }
                else
                {
                    MenuBase.currentImageID = 3;
                }
            }
            else
            {
                if (MenuBase.currentImageID < 3)
                {
                    MenuBase.currentImageID++;
                }
                else
                {
                    MenuBase.currentImageID = 0;
                }
            }

            // The new name keeps the first three characters of the current sprite's name and
            // appends the index. Example: "lw_0" with next becomes "lw_" + "1" = "lw_1". For this
            // to work, cercleOtherGames_sp must contain three-character prefixes with suffixes 0
            // to 3.
            MenuBase.Instance.cercleImage.sprite = SpriteSheet.getByName(MenuBase.cercleOtherGames_sp, MenuBase.Instance.cercleImage.sprite.name.Substring(0, 3) + MenuBase.currentImageID.ToString());
        }
    }

    /// <summary>
    /// An empty name restores the default backdrop (RAWimg and the 3D menu) and hides the circle
    /// picture; sps is not read in that case. Any other name hides the backdrop and shows sprite a
    /// from sps.
    /// </summary>
    public static void showImage(string a = "", Sprite[] sps = null)
    {
        if (a == string.Empty)
        {
            Instance.RAWimg.gameObject.SetActive(true);
            Instance.MainMenu3D.SetActive(true);
            Instance.cercleImage.gameObject.SetActive(false);
        }
        else
        {
            Instance.RAWimg.gameObject.SetActive(false);
            Instance.MainMenu3D.SetActive(false);
            Instance.cercleImage.gameObject.SetActive(true);

            // Resetting to 0 keeps changeImage in step with the "_0" sprite that callers pass in.
            MenuBase.currentImageID = 0;

            Instance.cercleImage.sprite = SpriteSheet.getByName(sps, a);
        }
    }

    /// <summary>
    /// Moves the mission page forward by one and stops at pageMissionMAX (1). Example: 0 becomes 1,
    /// then 1 stays 1. Both bounds are equality tests, so pageMission has to start inside
    /// 0..pageMissionMAX to stay there.
    /// </summary>
    public static void missionsSuivantes()
    {

        if (pageMission != pageMissionMAX)
        {
            pageMission++;
        }
    }

    /// <summary>
    /// Moves the mission page back by one and stops at 0.
    /// </summary>
    public static void missionsPrecedentes()
    {
        if (pageMission != 0)
        {
            pageMission--;
        }

    }

    /// <summary>
    /// Shows or hides the description box. Outside the pause menu, the RAWimg backdrop fades the
    /// opposite way to the box. DOKill first stops any RAWimg tween still running, so an earlier
    /// fade cannot override the new one.
    /// </summary>
    public static void SetDescription(string descrToTranslate = "", bool buttonEnabled = true, bool delete = false)
    {
        if (currentMenuMode != MenuBaseModes.insideOther)
        {
            // The three flags lead to four outcomes, checked in this order. insideOther hides
            // everything. Otherwise, with buttonEnabled true and delete false, a key shows its
            // translated sentence and an empty key hides the box; buttonEnabled false shows the
            // "indispoVersion" word; delete true hides the box.
            if (buttonEnabled == true && delete == false)
            {

                if (descrToTranslate == string.Empty)
                {
                    if (!isPAUSEMENU)
                    {
                        Instance.RAWimg.DOKill();
                        Instance.RAWimg.DOFade(1, 0.7f).SetUpdate(true);
                    }
                    
                    // The text disappears at once, while its background fades out over 1 s.
                    Instance.Descr.gameObject.SetActive(false);
                    Instance.DescrBG.DOFade(0, 1).SetUpdate(true);
                }
                else
                {
                    if (!isPAUSEMENU)
                    {
                        Instance.RAWimg.DOKill();
                        Instance.RAWimg.DOFade(0, 0.5f).SetUpdate(true);
                    }
                    Instance.Descr.gameObject.SetActive(true);
                    Instance.DescrBG.DOFade(1, 1).SetUpdate(true);

                    // Every sentence shown through this path ends with an added "_".
                    Instance.Descr.text = MSG.getSentence(descrToTranslate) + "_";
                }
            }
            else if (buttonEnabled == false && delete == false)
            {
                if (!isPAUSEMENU)
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(0, 0.5f).SetUpdate(true);
                }
                Instance.Descr.gameObject.SetActive(true);
                Instance.DescrBG.DOFade(1, 1).SetUpdate(true);

                // A disabled button ignores descrToTranslate and always shows the same translated
                // word.
                Instance.Descr.text = MSG.getWord("indispoVersion");
            }
            else if (delete == true)
            {
                // delete = true takes this branch whatever buttonEnabled is, because both earlier
                // tests require delete to be false.
                if (!isPAUSEMENU)
                {
                    Instance.RAWimg.DOKill();
                    Instance.RAWimg.DOFade(1, 0.7f).SetUpdate(true);
                }

                Instance.Descr.gameObject.SetActive(false);
                Instance.DescrBG.DOFade(0, 1).SetUpdate(true);
            }
        }
        else
        {
            // This branch skips the isPAUSEMENU check and always fades RAWimg out and hides the
            // box.
            Instance.RAWimg.DOKill();
            Instance.RAWimg.DOFade(0, 0.5f).SetUpdate(true);

            Instance.Descr.gameObject.SetActive(false);
            Instance.DescrBG.DOFade(0, 1).SetUpdate(true);
        }
    }

    /// <summary>
    /// Returns true as soon as any entry of SavedPreferences.attackPrefList has currentValue above
    /// 0; an empty list or all zeros gives false. Callers use it to block leaving config_xanaEarth
    /// and starting a custom game.
    /// </summary>
    public static bool isMinimumAttack()
    {
        bool isMinimumAttack = false;

        foreach(LevelPreference prefL in SavedPreferences.attackPrefList)
        {
            if(prefL.currentValue > 0)
            {
                isMinimumAttack = true;
                break;
            }
        }

        return isMinimumAttack;
    }
    
    /// <summary>
    /// Central handler for button events: bl identifies the button by its type and id, and blAction
    /// is the event. A Click usually acts or picks a screen in mm, while any other action only
    /// refreshes the label through setText or actionB. A picked screen is applied only at the very
    /// end, after every block below has run with the old currentMenuMode.
    /// </summary>
    public static void MenuButtonAction(MenuButton bl, BtnLineAction blAction)
    {
        // mm keeps its starting value unless a branch picks a screen. The final test then calls
        // initialisation only when mm's integer value is non-zero.
        MenuBaseModes mm = MenuBaseModes.nothing; // si le menuMode est other on ne change pas le menu

        // This is an exact type comparison, so a subclass of ButtonLine would fall into the else
        // branch along with the configuration buttons.
        if (bl.GetType() == typeof(ButtonLine))
        {

            if (currentMenuMode != MenuBaseModes.insideOther)
            {

                // Ids 20, 21, 23, 24 and 25 are handled here on every screen except insideOther,
                // before the mode-specific blocks below, so these lines act the same on every menu
                // screen.
                switch (bl.id)
                {
                    case 20: // AUTEUR

                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                            // Each external link follows the same steps: click sound, loading
                            // filter, leave fullscreen, then Application.OpenURL.
                            FiltresSystem.instance._fChargement.lancer();

                            Screen.fullScreen = false;
                            Application.OpenURL("http://alexiscalrinix.com/");
                        }
                        else
                        {
                            // Non-click actions only refresh the label; the extra setText
                            // arguments differ from button to button.
                            bl.setText(blAction, "creerPar", "Beltator", true, true, "author");
                        }

                        break;

                    case 21: // SITE IFSCL

                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                            FiltresSystem.instance._fChargement.lancer();

                            Screen.fullScreen = false;
                            // A langageID of 1 selects one site address; any other value selects
                            // the other one.
                            if (SavedPreferences.langageID.currentValue == 1)
                            {
                                Application.OpenURL("http://codelyoko.fr/ifscl/");
                            }
                            else
                            {
                                Application.OpenURL("http://en.codelyoko.fr/ifscl/");
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "siteOfficiel");
                        }

                        break;

                    case 23: // PAGE FACEBOOK IFSCL

                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();

                            Application.OpenURL("https://www.facebook.com/pages/IFSCL-Code-Lyoko-Game/262783280482370");
                        }
                        else
                        {
                            bl.setText(blAction, "IFSCL", "", false, true, "titre");
                        }

                        break;

                    case 24: // PAGE FACEBOOK IFSCL

                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();

                            Application.OpenURL("https://www.facebook.com/pages/IFSCL-Code-Lyoko-Game/262783280482370");
                        }
                        else
                        {
                            bl.setText(blAction, "sousTitre", "", true, true, "titre");
                        }

                        break;

                    case 25: // CREDITS

                        if (blAction == BtnLineAction.Click)
                        {
                            BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);

                            // The credits button toggles. From credits it returns to main. On
                            // config_xanaEarth with no attack enabled it only shows the popup,
                            // leaving mm unchanged. From any other screen it opens credits.
                            if (currentMenuMode == MenuBaseModes.credits)
                            {
                                mm = MenuBaseModes.main;
                            }
                            else if (currentMenuMode == MenuBaseModes.config_xanaEarth && MenuBase.isMinimumAttack() == false)
                            {
                                Instance.popup.Appear(TypePopup.earthAttackMin, false);
                            }
                            else
                            {
                                mm = MenuBaseModes.credits;
                            }
                            // appuyé
                        }
                        else
                        {
                            // The label is "#" followed by VarG.followTxtVersion.
                            bl.setText(blAction, "#" + VarG.followTxtVersion, "", false, true, "credits");
                        }

                        break;
                }

            }
            else
            {
                switch (insideOtherType)
                {
                    case OtherGames.doctorwho:
                        break;
                    case OtherGames.lyokowanderer:
                        break;
                    case OtherGames.lyokovnEditor:
                        break;
                }
            }

            // On the main screen every click plays the select sound here, so the cases below do
            // not play their own.
            if (currentMenuMode == MenuBaseModes.main)
            {
                // On the main screen id 22 is not a Back button; a click only refreshes its label.
                if (bl.id == 22 && (blAction == BtnLineAction.Click))
                {
                    bl.setText(blAction);  // DESCRIPTION
                }

                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }

                switch (bl.id)
                {
                    case 0:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.campagne;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "campaignmode", "", true, true);
                            bl.setOnOff();
                        }

                        break;

                    case 1:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.partieperso;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "customgame", "", true, true);
                        }

                        break;

                    case 2:

                        if (blAction == BtnLineAction.Click)
                        {

                            // Quick game starts without a menu screen change: it tags the game
                            // type, fades the menu music over 2 s and launches the menuToGame
                            // transition, leaving mm unchanged.
                            VarG.gameType_Untranslated = "quickgame";

                            BanqueSonore.Instance.sourceMusic.DOFade(0, 2f).SetUpdate(true);

                            FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame);
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "quickgame", "", true, true);
                        }

                        break;

                    case 3:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.options;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "options");
                        }

                        break;

                    case 4:


                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();

                            Application.OpenURL("http://www.youtube.com/playlist?list=PL22E20FC527F52BEB");
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "medias");
                        }

                        break;

                    case 5:

                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();

                            // Here the choice is made on the VarG.langage string "fr", where case
                            // 21 uses langageID. Any other language gets the second address.
                            if (VarG.langage == "fr")
                            {
                                Application.OpenURL("http://forum.codelyoko.fr/viewtopic.php?p=186966#186966");
                            }
                            else
                            {
                                Application.OpenURL("http://www.indiedb.com/games/ifscl/forum");
                            }
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "forum");
                        }

                        break;

                    case 6:

                        if (blAction == BtnLineAction.Click)
                        {
                            Screen.fullScreen = false;
                            FiltresSystem.instance._fChargement.lancer();

                            Application.OpenURL("http://progress-log.example/");
                        }
                        else
                        {
                            bl.setText(blAction, "progressionlog");
                        }

                        break;

                    case 7:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.othergames;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "othergames");
                        }

                        break;

                    case 8:

                        if (blAction == BtnLineAction.Click)
                        {
                            {
                                // Quitting asks for confirmation through the popup, the same way
                                // Escape does on main.
                                MenuBase.Instance.popup.Appear(TypePopup.quitConfirm, true);
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "quitter");
                        }

                        break;
                }

            }
            else
            {
                // On every screen other than main, id 22 is the Back button. The branches below
                // are tried in order and the first match wins.
                if (bl.id == 22)
                { // RETOUR
                    if (blAction == BtnLineAction.Click)
                    {
                        BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnRetour);

                        // Any pause-menu screen except options closes the pause, after
                        // SavedPreferences.chargeInGameScene, instead of picking a menu mode.
                        if (isPAUSEMENU == true && currentMenuMode != MenuBaseModes.options)
                        { // MENUMODE PAUSE

                            /* quand on appui RETOUR dans le MENUMODE pause, on quitte le menu pause */
                            SavedPreferences.chargeInGameScene();

                            GameScene.disablePause();
                        }
                        else if (currentMenuMode == MenuBaseModes.config_xanaEarth && MenuBase.isMinimumAttack() == false)
                        {
                            // On config_xanaEarth with no attack enabled, Back only shows the
                            // popup, so the screen cannot be left.
                            Instance.popup.Appear(TypePopup.earthAttackMin, false);
                        }
                        else if (isPAUSEMENU == true && currentMenuMode == MenuBaseModes.options)
                        {// OPTIONS 

                            /* quand on appui RETOUR dans le MENUMODE Options, on revient au menu pause */
                            mm = MenuBaseModes.pause;
                        }
                        else if (currentMenuMode == MenuBaseModes.config_generale || currentMenuMode == MenuBaseModes.config_xanaAI || currentMenuMode == MenuBaseModes.config_xanaLyoko || currentMenuMode == MenuBaseModes.config_xanaEarth)
                        {
                            // All four configuration screens return to partieperso. Example: from
                            // config_xanaLyoko, mm becomes partieperso.
                            mm = MenuBaseModes.partieperso;
                        }
                        else if (currentMenuMode == MenuBaseModes.insideOther)
                        {
                            mm = MenuBaseModes.othergames;
                        }
                        else if (isPAUSEMENU == false)
                        { // AUCUN MENUMODE & MENU PRINCIPAL

                            /* quand on appui RETOUR dans un autre MENUMODE, on revient au menu principal */
                            mm = MenuBaseModes.main;
                        }

                       
                    }
                    else
                    {
                        // The pause menu uses the "retourP" label on every screen except options,
                        // where "retour" is used as on the main menu.
                        if (isPAUSEMENU == true && currentMenuMode != MenuBaseModes.options)
                        {
                            bl.setText(blAction, "retourP");
                        }
                        else
                        {
                            bl.setText(blAction, "retour");
                        }
                    }
                }
            }

            // These mode blocks are separate ifs, but currentMenuMode does not change until the
            // final initialisation call, so at most one of them runs per event.
            if (currentMenuMode == MenuBaseModes.pause)
            {

                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }

                switch (bl.id)
                {
                    case 0:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.options;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "options");
                        }

                        break;

                    case 1:

                        if (blAction == BtnLineAction.Click)
                        {
                            // Quitting from the pause menu calls GameScene.gameOver instead of
                            // picking a menu mode.
                            GameScene.gameOver("", true, true);
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "quitterp");
                        }

                        break;

                }

            }

            // Each entry sets insideOtherType before mm = insideOther, because
            // initialisationContinued reads that field to fill the panel.
            if (currentMenuMode == MenuBaseModes.othergames)
            {

                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }

                switch (bl.id)
                {
                    case 0:

                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.lyokowanderer;
                            mm = MenuBaseModes.insideOther;
                            // appuyé
                        }
                        else
                        {
                            // These labels are passed as literal text with both flags false,
                            // unlike the translation keys used elsewhere.
                            bl.setText(blAction, "Lyoko Wanderer", "", false, false);
                        }

                        break;

                    case 1:

                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.doctorwho;
                            mm = MenuBaseModes.insideOther;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "Doctor Who: A Brilliant Game", "", false, false);
                        }

                        break;

                    case 2:

                        if (blAction == BtnLineAction.Click)
                        {
                            MenuBase.insideOtherType = OtherGames.lyokovnEditor;
                            mm = MenuBaseModes.insideOther;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "LyokoVN Editor", "", false, false);
                        }

                        break;
                }

            }

            // On the custom-game screen, ids 0 to 2 open configuration screens and id 27 starts
            // the game.
            if (currentMenuMode == MenuBaseModes.partieperso)
            {

                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnSelect);
                }

                switch (bl.id)
                {
                    case 0:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.config_generale;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "configurationGenerale");
                        }

                        break;

                    case 1:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.config_xanaEarth;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "configurationXanaEarth");
                        }

                        break;

                    case 2:

                        if (blAction == BtnLineAction.Click)
                        {
                            mm = MenuBaseModes.config_xanaLyoko;
                            // appuyé
                        }
                        else
                        {
                            bl.setText(blAction, "configurationXanaLyoko");
                        }

                        break;

                    case 27:
                        if (blAction == BtnLineAction.Click)
                        {
                            // The game starts only when isMinimumAttack is true; otherwise the
                            // earthAttackMin popup appears and nothing else happens. The start
                            // path is the same as quick game but tags "customgame".
                            if (MenuBase.isMinimumAttack() == false)
                            {
                                Instance.popup.Appear(TypePopup.earthAttackMin, false);
                            }
                            else
                            {
                                VarG.gameType_Untranslated = "customgame";

                                BanqueSonore.Instance.sourceMusic.DOFade(0, 2f).SetUpdate(true);

                                FiltresSystem.instance._fTransition.lancer(TransitionType.menuToGame);
                                // appuyé
                            }
                        }
                        else
                        {
                            bl.setText(blAction, "startGame");
                        }
                        break;
                }

            }

        }
        else
        {
            /* ---- CONFIG GENERALE ---- */
            if (currentMenuMode == MenuBaseModes.config_generale)
            {
                
                // Every button of the other type lands here. Each case hands a SavedPreferences
                // entry and a label key to actionB, and the trailing booleans vary from case to
                // case.
                if(blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }

                switch (bl.id)
                {
                    case 0: // INITIATIVE
                        bl.actionB(blAction, "xanaInitiative", SavedPreferences.xanaInitiativeLevel, true, true, true);
                        break;
                    case 1: // RANDOM MONSTER
                        bl.actionB(blAction, "xanaRandomMonster", SavedPreferences.xanaRandomMonster, true, true, false);
                        break;
                    case 2: // ATTACK ON STARTUP
                        bl.actionB(blAction, "xanaAttackOnStartup", SavedPreferences.xanaAttackOnStartup, true, true, false);
                        break;
                    case 3: // AUTOCONNEXION LYOKO
                        bl.actionB(blAction, "autoconnexionLyoko", SavedPreferences.autoConnexionLyoko, true, true, false);
                        // The button is stored after actionB, so case 7 can reach it only after
                        // this button has sent at least one event.
                        autoCoLyokoBL = bl;
                        break;
                    case 4: // AELITA ON LYOKO
                        bl.actionB(blAction, "aelitaOnLyoko", SavedPreferences.aelitaOnLyoko, true, true, false);
                        aelitaBL = bl;
                        break;
                    case 5: // EARTH TROUBLES
                        bl.actionB(blAction, "earthTroubles", SavedPreferences.earthTroubles, true, true, false);
                        break;
                    case 6: // DNA FUSION
                        bl.actionB(blAction, "dnaFusion", SavedPreferences.dnaFusion, true, true, false);
                        break;
                    case 7: // LYOKO TELEPORTED
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "lyokoOnStartup", SavedPreferences.lyokoOnStartup, true, true, false);

                            if (blAction == BtnLineAction.Click)
                            {
                                // Turning off "lyokoOnStartup" also turns off autoconnexion,
                                // autoconnexion to the virtual heart and Aelita on Lyoko by
                                // toggling their buttons once each. This needs the buttons for
                                // cases 3, 4 and 13 to have been handled earlier so that their
                                // static references are set.
                                if (SavedPreferences.lyokoOnStartup.currentValue == 0)
                                {
                                    // on desactive autoconnexion
                                    if (SavedPreferences.autoConnexionLyoko.currentValue == 1)
                                    {
                                        // In this branch blAction is always Click, so each stored
                                        // button receives a click event for its own preference.
                                        autoCoLyokoBL.actionB(blAction, "autoconnexionLyoko", SavedPreferences.autoConnexionLyoko, true, true, false);
                                    }

                                    // on desactiva autoco cv
                                    if (SavedPreferences.autoConnexionCoeurVirtuel.currentValue == 1)
                                    {
                                        autoCoCoeurVBL.actionB(blAction, "autoconnexionCv", SavedPreferences.autoConnexionCoeurVirtuel, true, true, false);
                                    }

                                    // on desactive aelita lyk
                                    if (SavedPreferences.aelitaOnLyoko.currentValue == 1)
                                    {
                                        aelitaBL.actionB(blAction, "aelitaOnLyoko", SavedPreferences.aelitaOnLyoko, true, true, false);
                                    }
                                }
                            }
                        }
                        break;

                    case 8: // GARAGE SKID TO
                    {
                            bl.setOnOff();
                            bl.actionB(blAction, "garageSkidOnStartup", SavedPreferences.garageSkidOnStartup, true, true, false);
                        }
                        break;

                    case 9: // SKIDBLADNIR TO
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "skidbladnirOnStartup", SavedPreferences.skidbladnirOnStartup, true, true, false);
                        }
                        break;
                    case 10: // COSTUMES
                        {
                            bl.setOnOff();
                            // actionB gets an empty key and false flags here, and setText then
                            // writes the label from the value: 0 gives the "costumechoix_0" word
                            // and any other value gives "costumechoix_1". This happens on every
                            // event, click or not.
                            bl.actionB(blAction, "", SavedPreferences.costumesSeason123, false, false, false);

                            if(SavedPreferences.costumesSeason123.currentValue == 0)
                            {
                                bl.setText(blAction, "costumes", MSG.getWord("costumechoix_0"), true, true, "", SavedPreferences.costumesSeason123);
                            }
                            else
                            {
                                bl.setText(blAction, "costumes", MSG.getWord("costumechoix_1"), true, true, "", SavedPreferences.costumesSeason123);
                            }
                        }
                        break;

                    case 11: // WILLIAM XANA
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "williamXana", SavedPreferences.williamXana, true, true, false);
                        }
                        break;
                    case 12: // FRANZ HOPPER ALIVE
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "franzHopperAlive", SavedPreferences.franzHopperAlive, true, true, false);
                        }
                        break;
                    case 13: // AUTOCO CV
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "autoconnexionCv", SavedPreferences.autoConnexionCoeurVirtuel, true, true, false);
                            // Stored for the case 7 handler, as with cases 3 and 4.
                            autoCoCoeurVBL = bl;
                        }
                        break;
                    case 14: // MATERCODE CARTHAGE
                        {
                            bl.setOnOff();
                            bl.actionB(blAction, "matercodeCarthage", SavedPreferences.matercodeCarthage, true, true, false);
                        }
                        break;
                }

            }

            // isFrench is computed for every event of this button type. It is passed as the last
            // argument of actionB only by Lyoko cases 3 to 9; the other cases pass fixed values.
            bool isFrench = false;

            if (VarG.langage == "fr")
            {
                isFrench = true;
            }

            /* ---- CONFIG XANA EARTH ---- */
            if (currentMenuMode == MenuBaseModes.config_xanaEarth)
            {

                // Both XANA configuration screens play the option-select sound on click, before
                // the preference change.
                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }

                switch (bl.id)
                {
                    case 0: // XANATIF HUMAIN
                        // Changes on this screen affect isMinimumAttack only through whichever
                        // preferences SavedPreferences.attackPrefList holds.
                        bl.actionB(blAction, "xanaHumanXanatif", SavedPreferences.xanaHumanXanatif, true, true, false);
                        break;
                    case 1: // XANATIF NON HUMAIN
                        bl.actionB(blAction, "xanaNonHumanXanatif", SavedPreferences.xanaNonHumanXanatif, true, true, false);
                        break;
                    case 2: // XANA METEORE
                        bl.actionB(blAction, "xanaMeteore", SavedPreferences.xanaMeteore, true, true, false);
                        break;
                    case 3: // XANA POWER PLANT OVERLOAD
                        bl.actionB(blAction, "xanaPowerPlantOverload", SavedPreferences.xanaPowerPlantOverload, true, true, false);
                        break;
                    case 4: // XANA ELECTRIC SPHERE
                        bl.actionB(blAction, "xanaElectricSphere", SavedPreferences.xanaElectricSphere, true, true, false);
                        break;
                    case 5: // XANA WEATHER DISASTER
                        bl.actionB(blAction, "xanaWeatherDisaster", SavedPreferences.xanaWeatherDisaster, true, true, false);
                        break;
                    case 6: // XANA TOXIC GAZ
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaToxicGaz", SavedPreferences.xanaToxicGaz, true, true, false);
                        break;
                    case 7: // XANA MILITARY LASER SAT
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaMilitaryLaserSat", SavedPreferences.xanaMilitaryLaserSat, true, true, false);
                        break;
                    case 8: // XANA ZOMBIFICATION
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaZombification", SavedPreferences.xanaZombification, true, true, false);
                        break;
                    case 9: // XANA POLTERGEIST
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaPoltergeist", SavedPreferences.xanaPoltergeist, true, true, false);
                        break;
                    case 10: // XANA MONSTER MAT
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaMonsterMat", SavedPreferences.xanaMonsterMat, true, true, false);
                        break;
                }

            }

            /* ---- CONFIG XANA LYOKO ---- */
            if (currentMenuMode == MenuBaseModes.config_xanaLyoko)
            {

                if (blAction == BtnLineAction.Click)
                {
                    BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
                }

                switch (bl.id)
                {

                    case 0: // XANA DNA MANIP


                        bl.actionB(blAction, "xanaDnaManipulation", SavedPreferences.xanaDnaManipulation, true, true, false);
                        break;

                    case 1: // XANA VIRTUAL MANIP
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaVirtManipulation", SavedPreferences.xanaVirtManipulation, true, true, false);
                        break;

                    case 2: // XANA VEHICLE MANIP
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaVehicleManipulation", SavedPreferences.xanaVehicleManipulation, true, true, false);
                        break;

                    case 3: // XANA SCYPHOZOA
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaScyphozoaUse", SavedPreferences.xanaScyphozoaUse, true, true, isFrench);
                        break;

                    case 4: // XANA GUARDIAN
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaGuardianUse", SavedPreferences.xanaGuardianUse, true, true, isFrench);
                        break;

                    case 5: // XANA POLYMORPH
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaPolymorphUse", SavedPreferences.xanaPolymorphUse, true, true, isFrench);
                        break;

                    case 6: // XANA SECTOR ATTACKS
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaSectorAttacks", SavedPreferences.xanaSectorAttacks, true, true, isFrench);
                        break;

                    case 7: // XANA CORE ATTACKS
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaCoreAttacks", SavedPreferences.xanaCoreAttacks, true, true, isFrench);
                        break;

                    case 8: // XANA SKID ATTACKS
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaSkidbladnirAttacks", SavedPreferences.xanaSkidbladnirAttacks, true, true, isFrench);
                        break;

                    case 9: // XANA KOLOSSUS
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaKolossusUse", SavedPreferences.xanaKolossusUse, true, true, isFrench);
                        break;

                    case 10: // XANA KALAMAR
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaKalamarUse", SavedPreferences.xanaKalamarUse, true, true, false);
                        break;

                    case 11: // XANA FIREWALL
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaFirewallUse", SavedPreferences.xanaFirewallUse, true, true, false);
                        break;

                    case 12: // XANA DIGITAL SEA
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaDigitalSeaRise", SavedPreferences.xanaDigitalSeaRise, true, true, false);
                        break;

                    case 13: // XANA DOUBLE TOWER
                        bl.setOnOff();
                        bl.actionB(blAction, "xanaDoubleTower", SavedPreferences.xanaDoubleTower, true, true, false);
                        break;

                    case 14: // XANA REPLIKA
                        bl.setOnOff();
                        // This case passes true as the last argument, like config_generale case 0,
                        // and unlike the other cases here that pass a fixed value.
                        bl.actionB(blAction, "xanaReplikaQuantity", SavedPreferences.xanaReplikaQuantity, true, true, true);
                        break;
                }
            }
        }

        // Options lines are checked by a separate test after the blocks above. The shared ids 20
        // to 25 have already run in the earlier block, and the ids here are different from those.
        if (bl.GetType() == typeof(ButtonLine) && currentMenuMode == MenuBaseModes.options)
        {

            if (blAction == BtnLineAction.Click)
            {
                BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonMenuBtnOptionSelect);
            }

            switch (bl.id)
            {
                case 0: // QUALITY

                    // actionB updates the quality preference on every event, but QualitySettings
                    // gets the new level only on a click, using the preference value as the level
                    // index.
                    bl.actionB(blAction, "quality", SavedPreferences.quality, true);

                    if (blAction == BtnLineAction.Click)
                    {
                        QualitySettings.SetQualityLevel(SavedPreferences.quality.currentValue);
                    }

                    break;

                case 1: // MOTION BLUR

                    bl.actionB(blAction, "motionBlur", SavedPreferences.motionBlur, true, true, false);

                    // Inside "GameScene", the game scene's OptimizationManager re-tests motion
                    // blur after every event on this line.
                    if (SceneManager.GetActiveScene().name == "GameScene")
                    {
                        GameScene.Instance.GetComponent<OptimizationManager>().testAddMotionBlur();
                    }

                    break;

                case 2: // FULLSCREEN

                    if (blAction == BtnLineAction.Click)
                    {

                        // Fullscreen is not a saved preference here; the label follows
                        // Screen.fullScreen. A click from fullscreen leaves it, and a click
                        // otherwise calls Screen.SetResolution with its fullscreen flag set to
                        // true. Non-click actions only report the current state.
                        if (Screen.fullScreen == true)
                        {
                            Screen.fullScreen = false;
                            bl.setText(blAction, "fullscreen", "off");
                        }
                        else
                        {
                            bl.setText(blAction, "fullscreen", "on");
                            Screen.SetResolution(2000, 2000, true);
                        }
                    }
                    else
                    {
                        if (Screen.fullScreen == true)
                        {
                            bl.setText(blAction, "fullscreen", "on");
                        }
                        else
                        {
                            bl.setText(blAction, "fullscreen", "off");
                        }
                    }

                    break;

                case 3: // CAM SENSIBILIY 

                    // Camera sensitivity is the only preference here that passes true, false, true
                    // as its flags.
                    bl.actionB(blAction, "camSensibility", SavedPreferences.camSensibility, true, false, true);

                    break;

                case 4: // AMBIANCE SONORE 
                    bl.actionB(blAction, "superComputerBGNoise", SavedPreferences.superComputerBGNoise);
                    // checkSuperC_noise runs after every event, so the background noise follows
                    // the preference value actionB has just set.
                    BanqueSonore.checkSuperC_noise();
                    break;

                case 5: // DIFFICULTE
                    bl.actionB(blAction, "difficulty", SavedPreferences.difficultyLevel, false);
                    
                    // Difficulty label: 0 gives the "easy" word, 1 gives "normal", and any other
                    // value gives "hard".
                    if(SavedPreferences.difficultyLevel.currentValue == 0)
                    {
                        bl.setText(blAction, "difficulty", MSG.getWord("easy"));
                    }
                    else if (SavedPreferences.difficultyLevel.currentValue == 1)
                    {
                        bl.setText(blAction, "difficulty", MSG.getWord("normal"));
                    }
                    else
                    {
                        bl.setText(blAction, "difficulty", MSG.getWord("hard"));
                    }

                    break;

                case 6: // SCREENFOLDER
                    {

                        if (blAction == BtnLineAction.Click)
                        {
                            FiltresSystem.instance._fChargement.lancer();
                            Screen.fullScreen = false;

                            // The folder is created if it is missing, so Application.OpenURL
                            // always has an existing path to open.
                            if (!System.IO.Directory.Exists(VarG.screenshotPath))
                            {
                                System.IO.Directory.CreateDirectory(VarG.screenshotPath);
                            }

                            Application.OpenURL(VarG.screenshotPath);
                        }
                        else
                        {
                            bl.setText(blAction, "screenFolder", "", true, true);
                        }
                    }
                    break;

                case 26: // RESET ALL
                    {
                        // Reset acts only outside the pause menu. In the pause menu, id 26 neither
                        // resets nor refreshes its label.
                        if (isPAUSEMENU == false)
                        {
                            if (blAction == BtnLineAction.Click)
                            {
                                SavedPreferences.resetToDefault();
                                // Picking options again rebuilds the screen. currentMenuMode is
                                // still options when initialisationContinued runs, so the default
                                // values are saved through sauvegarderPreferences before the
                                // labels are rebuilt.
                                mm = MenuBaseModes.options;
                            }
                            else
                            {
                                bl.setText(blAction, "resetAll", "", true, true);
                            }
                        }
                    }
                    break;
            }

        }

        // A screen change happens only once, after every block has run. Blocks that only show a
        // popup or open a link leave mm at its starting value.
        if ((int)mm != 0)
        {
            initialisation(mm);
        }

    }

}
