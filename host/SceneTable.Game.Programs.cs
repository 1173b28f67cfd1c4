// The game scene's programs and battles: the objects their clip events land on (the battles' VS text, Odd's arrow
// reload, the views whose animator sits on the view itself) and the com cards' menus of buttons.
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void GamePrograms()
    {
        // A battle's VS text plays its clips on its own object, whose events move the battle on.
        foreach (var battle in Engine.AllObjects.Where(g => g.name.StartsWith("CombatScene")).Select(g => g.GetComponent<CombatScene>()))
        {
            battle.generalTxt = Obj("generalTxt", battle.transform, typeof(Animator), typeof(VersusTXT)).GetComponent<VersusTXT>();
            battle.generalTxt.anim = battle.generalTxt.GetComponent<Animator>();
        }
        // Odd's laser-arrow reload plays in the scene; its clip's events reload him and close its window.
        Engine.AllObjects.Last(g => g.name == "GameScene").GetComponent<GameScene>().flecheLaserAnmLOAD =
            Obj("flecheLaserAnm", null, typeof(Animator), typeof(FlecheLaserAnmScript)).GetComponent<Animator>();
        Engine.RegisterPrefab("FContentPrefab/FClimScPrefab", root => root.GetComponent<FClimScPrefab>().mainAnim = root.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FOvervehiculePrefab", root => root.GetComponent<FOvervehiculePrefab>().overvAnm = root.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FConsoleCodePrefab", root => root.GetComponent<FConsoleCodePrefab>().mainAnm = root.AddComponent<Animator>());
        // A com card's annex and its three menus of buttons (named after their menu, e.g. "principal0"), each with its QTE gauge.
        Engine.RegisterPrefab("FContentPrefab/FComCartePrefab", root =>
        {
            var graph = root.GetComponent<FComCartePrefab>();
            graph.annexe = Obj("annexe", root.transform, typeof(Animator), typeof(Annexe)).GetComponent<Annexe>();
            graph.annexe.anim = graph.annexe.GetComponent<Animator>();
            graph.menuPrincipal = ComMenu(root, TypeMenu.principal);
            graph.menuSecondaire = ComMenu(root, TypeMenu.secondaire);
            graph.menuSecondaireD = ComMenu(root, TypeMenu.secondaireD);
        });
        Engine.RegisterPrefab("FContentPrefab/FMatAelitaPrefab", root =>
        {
            var graph = root.GetComponent<FMatAelitaPrefab>();
            graph.MainAnim = root.AddComponent<Animator>();
            graph.blocModele = Obj("blocModele", root.transform, typeof(Animator), typeof(AnimationEvents)).GetComponent<Animator>();
        });
    }

    static MenuCom ComMenu(GameObject card, TypeMenu type)
    {
        var menu = Obj("menu" + type, card.transform, typeof(Image), typeof(CanvasGroup), typeof(MenuCom)).GetComponent<MenuCom>();
        menu.typeM = type;
        menu.cg = menu.GetComponent<CanvasGroup>();
        for (int i = 0; i < 6; i++)
        {
            var button = Obj(type.ToString() + i, menu.transform, typeof(BtnCom)).GetComponent<BtnCom>();
            button.index = i;
            // The gauge sweeps again each time it is shown.
            button.jaugeQTE = Obj("jaugeQTE", button.transform, typeof(Animator), typeof(JaugeQTE)).GetComponent<JaugeQTE>();
            button.jaugeQTE.GetComponent<Animator>().defaultState = "gaugeQTE";
            menu.btnList.Add(button);
        }
        return menu;
    }
}
