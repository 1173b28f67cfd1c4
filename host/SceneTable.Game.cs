// The scene table's game scene: the stage with GameScene, the objects its start-up reads and those found by name.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Pathfinding;
using Pathfinding.RVO;

public static partial class SceneTable
{
    static readonly string[] upperButtons = { "menu", "fullscreen", "search", "sound", "screen", "terminal",
        "shortcut1", "shortcut2", "shortcut3", "shortcut4", "shortcut5", "shortcut6", "shortcut7", "shortcut8" };
    static readonly string[] territoires = { "Montagne", "Desert", "Foret", "Banquise", "Carthage" };

    static GameObject Named(string name) => Engine.AllObjects.Last(g => g.name == name);
    static GameObject Obj(string name, Transform parent, params Type[] components) => Engine.CreateSceneObject(name, parent, components);

    static RealObjectif Objectif(string name, bool inUsine, RoSousGroupes sousGroupe, Transform parent = null)
    {
        var o = Obj(name, parent, typeof(RealObjectif)).GetComponent<RealObjectif>();
        o.inUsine = inUsine;
        o.sousGroupe = sousGroupe;
        return o;
    }

    static void Game()
    {
        Persistent();
        // In this scene the transition filter is off: a direct start runs startGame from GameScene.Start.
        Named("FiltreTransition").SetActive(false);

        var game = Obj("GameScene", null, typeof(ColorParameters), typeof(OptimizationManager), typeof(GameScene)).GetComponent<GameScene>();
        game.scanographes3D_LOAD = new List<Scanographe3D>();
        game.targetTextureBattleCamLOAD = new List<RenderTexture>();
        game.targetTextureBattleCARDSCamLOAD = new List<RenderTexture>();
        game.mainCamMENU = Obj("MainCameraMENU", null, typeof(Camera)).GetComponent<Camera>();
        Obj("RTCam_IFSCL", null, typeof(Camera));
        Obj("EventSystem", null, typeof(EventSystem));
        Obj("fenetresContainer", null);
        Obj("BackgroundInGame", null, typeof(Image), typeof(FondInterface));
        var haut = Obj("InterfaceBoutonsHaut", null, typeof(CanvasGroup), typeof(InterfaceBoutonsHaut)).GetComponent<InterfaceBoutonsHaut>();
        foreach (var b in upperButtons)
            haut.buttons.Add(Obj(b, haut.transform, typeof(UpperButton)).GetComponent<UpperButton>());
        // The loader, off in the scene: its clip (ChargeurAnm) plays when LancerInterface turns it on and steps the start-up.
        game.chargeurLoad = Obj("chargeur", null, typeof(Animator), typeof(ChargeurCLP));
        game.chargeurLoad.GetComponent<Animator>().defaultState = "ChargeurAnm";
        game.chargeurLoad.SetActive(false);
        game.menuPause = MenuObjects("MenuPause", null);
        // The 3D stage (Lyoko, its territories, the objective line) stays off until startGame turns it on.
        game.stage3D_LOAD = Obj("stage3D", null);
        Obj("ObjectiveLineLoad", game.stage3D_LOAD.transform, typeof(ObjectiveLine));
        Obj("lyoko3D", game.stage3D_LOAD.transform, typeof(Lyoko3D));
        Obj("A*Pathfinding", null, typeof(AstarPath), typeof(TileHandlerHelper));

        // The render cameras: OptimizationManager switches their target textures, the windows find them by name.
        var optim = game.GetComponent<OptimizationManager>();
        optim.RTCamLyokoMap = Obj("RTCam_LyokoMap", null, typeof(Camera), typeof(H_camera));
        optim.RTCam_LG_virt = Obj("RTCam_LG_virt", null, typeof(Camera));
        optim.RTCam_LG_virtComplete = Obj("RTCam_LG_virtComplete", null, typeof(Camera));
        optim.RTCamLocator = Obj("RTCamLocator", null, typeof(Camera));
        optim.RTCamLocator.GetComponent<Camera>().targetTexture = new RenderTexture { name = "rTex_locator" };
        Obj("Camera_GrilleConnexion", null, typeof(Camera));
        Obj("grillesConnexion3D", null);
        Obj("journalJeremie3D", null, typeof(Jeremie3D));
        Obj("transLG", null, typeof(TransLG));
        foreach (var a in new[] { "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D", "analysisFusion3D", "SeparatedSectorElements" })
            Obj(a, null);
        Obj("3D_sectorMeshSeparated", null, typeof(MeshFilter));

        var barre = Obj("BarreTransfert", null, typeof(CanvasGroup), typeof(Barretransfgraph)).GetComponent<Barretransfgraph>();
        barre.cartetransf1 = Obj("cartetransf1", barre.transform, typeof(CarteGraph)).GetComponent<CarteGraph>();
        barre.cartetransf2 = Obj("cartetransf2", barre.transform, typeof(CarteGraph)).GetComponent<CarteGraph>();
        barre.cartetransf3 = Obj("cartetransf3", barre.transform, typeof(CarteGraph)).GetComponent<CarteGraph>();
        barre.cartetransf4 = Obj("cartetransf4", barre.transform, typeof(CarteGraph)).GetComponent<CarteGraph>();
        barre.cartetransf5 = Obj("cartetransf5", barre.transform, typeof(CarteGraph)).GetComponent<CarteGraph>();

        // The factory's objective where the warriors start (the city's are in GameCity).
        Objectif("obj_scanners", true, RoSousGroupes.scanners);

        // The three scanners' 3D rooms; each battle window renders into its own two textures.
        for (int i = 0; i < 3; i++)
        {
            var scano = Obj("scanographe" + (i + 1), null, typeof(Scanographe3D)).GetComponent<Scanographe3D>();
            scano.entree = Objectif("entree", true, RoSousGroupes.scanners, scano.transform);
            scano.sortie = Objectif("sortie", true, RoSousGroupes.scanners, scano.transform);
            scano.inside = Objectif("inside", true, RoSousGroupes.scanners, scano.transform);
            game.scanographes3D_LOAD.Add(scano);
        }
        for (int i = 0; i < 5; i++)
        {
            game.targetTextureBattleCamLOAD.Add(new RenderTexture { name = "rTex_battle" + i });
            game.targetTextureBattleCARDSCamLOAD.Add(new RenderTexture { name = "rTex_battleCards" + i });
        }
        game.combatScenesContainerLOAD = Obj("combatScenesContainer", null);
        for (int i = 0; i < 5; i++)
            Obj("CombatScene" + i, game.combatScenesContainerLOAD.transform, typeof(CombatScene));

        // The five territories of Lyoko, each with its ten towers (Territoire.initialisation numbers them).
        foreach (var t in territoires)
        {
            var territoire = Obj("GetTerritoire" + t, game.stage3D_LOAD.transform, typeof(Territoire));
            // The sector's ground, which the code's raycasts look for; the towers stand in a ring on it.
            Obj("sol", territoire.transform, typeof(Collider)).layer = LayerMask.NameToLayer("territoireVmap");
            for (int i = 0; i < 10; i++)
            {
                var tour = Obj("tour", territoire.transform, typeof(MeshRenderer), typeof(Tour)).GetComponent<Tour>();
                tour.transform.localPosition = Quaternion.Euler(0, 36 * i, 0) * new Vector3(0, 0, 100);
                tour.miniCarteT = Obj("miniCarteT", tour.transform, typeof(SpriteRenderer), typeof(MiniCarteTour)).GetComponent<MiniCarteTour>();
            }
        }
        // The spots around a tower or a warrior where a virtualised warrior lands, and around a warrior going back up.
        foreach (var config in new[] { typeof(VirtTargetConfig), typeof(BackToSurfaceTargetConfig) })
        {
            var spots = Obj(config.Name, null, config);
            var list = (System.Collections.Generic.List<Transform>)config.GetField("offsetListLOAD").GetValue(spots.GetComponent(config));
            foreach (var offset in new[] { new Vector3(4, 0, 0), new Vector3(-4, 0, 0), new Vector3(0, 0, 4), new Vector3(0, 0, -4) })
            {
                var spot = Obj("spot", spots.transform).transform;
                spot.localPosition = offset;
                list.Add(spot);
            }
        }
        // The factory's and Replika's guides move by the AIPath and RVOController on their own object.
        Engine.RegisterPrefab("Autres/FactoryGuidePrefab", root =>
        {
            var guide = root.GetComponent<FactoryGuide>();
            guide.AI = root.GetComponent<AIPath>();
            guide.rvoController = root.GetComponent<RVOController>();
        });
        Engine.RegisterPrefab("Autres/ReplikaGuidePrefab", root =>
        {
            var guide = root.GetComponent<ReplikaGuide>();
            guide.AI = root.GetComponent<AIPath>();
            guide.rvoController = root.GetComponent<RVOController>();
        });
        GameLyoko();
        GameMap();
        GamePrograms();
        GameCity();
        GameEnd();
        GameConsole();
        optim.RTCamVmap = Named("RTCam_Strategic");
        optim.RTCamSuperscan = Named("RTCam_Superscan");
    }
}
