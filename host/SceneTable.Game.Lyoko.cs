// The game scene's Lyoko link, transfer, scanners and transition window: the contents of their views' prefabs
// (lists, children that receive clip events) and the animators the code reaches on scene objects.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void GameLyoko()
    {
        // The scan's clip (TransLG_scan) and the connection grid's clips play on these scene objects.
        Engine.AllObjects.Last(g => g.name == "transLG").AddComponent<Animator>();
        Engine.AllObjects.Last(g => g.name == "grillesConnexion3D").AddComponent<Animator>();
        // The DNA analysis' 3D views dress the warrior's model.
        foreach (var a in new[] { "analysisBasic3D", "analysisbugEarthCode3D", "analysisExchange3D", "analysisConfusion3D", "analysisFusion3D" })
            Engine.AllObjects.Last(g => g.name == a).AddComponent<LG_3dSwap>();
        // The transfer bar's cards are dealt by their clips (carteGraph_distribute) and faded in by their CanvasGroup.
        foreach (var carte in Engine.AllObjects.Last(g => g.name == "BarreTransfert").GetComponentsInChildren<CarteGraph>(true))
        {
            carte.gameObject.AddComponent<Animator>();
            carte.gameObject.AddComponent<CanvasGroup>();
        }
        Engine.RegisterPrefab("FContentPrefab/FTransitionPrefab", TransitionPrefab);
        Engine.RegisterPrefab("FContentPrefab/FScannersPrefab", ScannersPrefab);
        Engine.RegisterPrefab("FContentPrefab/FCarteScannPrefab", CarteScannPrefab);
        Engine.RegisterPrefab("FContentPrefab/FConnexionLyokoPrefab", ConnexionLyokoPrefab);
        Engine.RegisterPrefab("Autres/LyokoGuidePrefab", LyokoGuidePrefab);
    }

    /// <summary>A guide on Lyoko moves by its own AIPath and RVOController; its map card points back at it; its vehicle,
    /// nesting, objectives and battle are empty until the game sets them.</summary>
    static void LyokoGuidePrefab(GameObject root)
    {
        var guide = root.GetComponent<LyokoGuide>();
        guide.AI = root.GetComponent<AIPath>();
        guide.rvoController = root.GetComponent<Pathfinding.RVO.RVOController>();
        guide.Mcarte = Obj("Mcarte", root.transform, typeof(SpriteRenderer), typeof(MiniCarte)).GetComponent<MiniCarte>();
        guide.Mcarte.linkedGuide = guide;
        guide.Mcarte.linkedPoint = guide;
        guide.Mcarte.hasLinkedGuide = true;
        Engine.LeaveEmpty(guide, "nestedIN", "_currentVehicule", "objectif", "objectifAlternatif", "currentCombatScene", "territoire");
    }

    /// <summary>The nine slots (0-4 warriors; 5 sectors, 6 devirt, 7 diffvirt, 8 virt), the three scanner cameras and
    /// gauges, the backdrop whose clips call AnimationEvents, and the DNA panel hidden inside its own object.</summary>
    static void TransitionPrefab(GameObject root)
    {
        var graph = root.GetComponent<FTransitionPrefab>();
        graph.transfcases = new List<TransfCase>();
        for (int i = 0; i < 9; i++)
        {
            var slot = Obj("transfcase" + i, root.transform, typeof(Image), typeof(TransfCase)).GetComponent<TransfCase>();
            slot.num = i;
            graph.transfcases.Add(slot);
        }
        graph.camListe = new List<GameObject>();
        graph.scanJaugesListe = new List<Animator>();
        for (int i = 0; i < 3; i++)
        {
            graph.camListe.Add(Obj("cam" + i, root.transform, typeof(Image), typeof(Animator)));
            graph.scanJaugesListe.Add(Obj("scanJauge" + i, root.transform, typeof(Animator)).GetComponent<Animator>());
        }
        graph.camSectorListe = new List<GameObject>();
        graph.camSectorInsideListe = new List<GameObject>();
        graph.sectorMeshFilterListe = new List<MeshFilter>();
        graph.virtFond = Obj("virtFond", root.transform, typeof(Animator), typeof(AnimationEvents), typeof(VirtFond)).GetComponent<VirtFond>();
        graph.tableauxJauges = Obj("tableauxJauges", root.transform, typeof(TableauTransJauges)).GetComponent<TableauTransJauges>();
        graph.tableauxJauges.tableauListe.Add(Obj("tableau", graph.tableauxJauges.transform, typeof(Animator)).GetComponent<Animator>());
        graph.analysisEnsembleObj = Obj("analysisEnsembleObj", root.transform);
        graph.analysisEnsemble = Obj("analysisEnsemble", graph.analysisEnsembleObj.transform, typeof(AnalysisEnsemble)).GetComponent<AnalysisEnsemble>();
        graph.analysisEnsemble.dnaCorrectionBar = Obj("dnaCorrectionBar", graph.analysisEnsemble.transform, typeof(DnaCorrectionBar)).GetComponent<DnaCorrectionBar>();
    }

    /// <summary>One ScannerObject a scanner, index = scanner id.</summary>
    static void ScannersPrefab(GameObject root)
    {
        var graph = root.GetComponent<FScannersPrefab>();
        graph.scannersListe = new List<ScannerObject>();
        for (int i = 0; i < 3; i++)
            graph.scannersListe.Add(Obj("scanner" + (i + 1), root.transform, typeof(ScannerObject)).GetComponent<ScannerObject>());
    }

    /// <summary>The scan card's own warrior card (not one of the transfer bar's).</summary>
    static void CarteScannPrefab(GameObject root)
    {
        root.GetComponent<FCarteScannPrefab>().carteanim = Obj("carteanim", root.transform, typeof(Animator), typeof(CarteGraph)).GetComponent<CarteGraph>();
    }

    /// <summary>The seven tiles that the connection completes one by one.</summary>
    static void ConnexionLyokoPrefab(GameObject root)
    {
        var graph = root.GetComponent<FConnexionLyokoPrefab>();
        graph.carreaux = Obj("carreaux", root.transform, typeof(CarreauxSept)).GetComponent<CarreauxSept>();
        for (int i = 0; i < 7; i++)
            graph.carreaux.listeAnimsCarreaux.Add(Obj("carreau" + i, graph.carreaux.transform, typeof(Animator)).GetComponent<Animator>());
    }
}
