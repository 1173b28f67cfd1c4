// The game scene's programs (cooling, vehicles, code console, materialisation test): the animators whose clip events
// land on the view itself sit on the view's own object; the test's model bloc forwards its events through AnimationEvents.
using System.Linq;
using UnityEngine;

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
        Engine.RegisterPrefab("FContentPrefab/FClimScPrefab", root => root.GetComponent<FClimScPrefab>().mainAnim = root.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FOvervehiculePrefab", root => root.GetComponent<FOvervehiculePrefab>().overvAnm = root.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FConsoleCodePrefab", root => root.GetComponent<FConsoleCodePrefab>().mainAnm = root.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FMatAelitaPrefab", root =>
        {
            var graph = root.GetComponent<FMatAelitaPrefab>();
            graph.MainAnim = root.AddComponent<Animator>();
            graph.blocModele = Obj("blocModele", root.transform, typeof(Animator), typeof(AnimationEvents)).GetComponent<Animator>();
        });
    }
}
