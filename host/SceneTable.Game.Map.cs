// The game scene's virtual map, superscan and XANA windows: the cameras and the 3D tower the windows find by name,
// the places of grouped units, and the views' contents (lists, animators beside the receivers of their clip events).
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static partial class SceneTable
{
    static void GameMap()
    {
        Obj("RTCam_Strategic", null, typeof(Camera));
        Obj("RTCam_Superscan", null, typeof(Camera));
        Obj("TourSuperscan", null, typeof(TourSuperscan));
        // The places of the units grouped in a guide (XANA's monsters come in groups).
        var grouping = Obj("Grouping", null, typeof(Grouping)).GetComponent<Grouping>();
        for (int i = 0; i < 8; i++)
        {
            grouping.offsetListLOAD.Add(Obj("offset" + i, grouping.transform).transform);
            grouping.offsetListLOAD[i].localPosition = new Vector3(1.5f * (i % 3 - 1), 0, 1.5f * (i / 3));
        }
        Engine.RegisterPrefab("FContentPrefab/FSuperscanPrefab", p => p.GetComponent<FSuperscanPrefab>().anim =
            Obj("anim", p.transform, typeof(Animator), typeof(AnimationEvents)).GetComponent<Animator>());
        // The code cracker's five digits.
        Engine.RegisterPrefab("FContentPrefab/FCryptoSmasherPrefab", p =>
        {
            for (int i = 0; i < 5; i++)
                p.GetComponent<FCryptoSmasherPrefab>().listeChiffres.Add(Obj("chiffre" + i, p.transform, typeof(Image)).GetComponent<Image>());
        });
        // The satellites' places on the control map, and the meteors' traces, each its own.
        Engine.RegisterPrefab("FContentPrefab/FSatControlPrefab", p => p.GetComponent<FSatControlPrefab>().CrdSats =
            Enumerable.Range(0, 9).Select(i => Obj("sat" + i, p.transform).transform).ToList());
        Engine.RegisterPrefab("FContentPrefab/FSatPlanifPrefab", p =>
        {
            foreach (var f in typeof(FSatPlanifPrefab).GetFields().Where(f => f.FieldType == typeof(TracePoints) || f.Name.StartsWith("courseAsteroide")))
            {
                var trace = Obj(f.Name, p.transform, typeof(TracePoints));
                f.SetValue(p.GetComponent<FSatPlanifPrefab>(), f.FieldType == typeof(GameObject) ? trace : trace.GetComponent<TracePoints>());
            }
        });
        // XANA's sign and the Earth attack window: their clips close them through the view on the same object.
        Engine.RegisterPrefab("FContentPrefab/FXanaCodePrefab", p => p.GetComponent<FXanaCodePrefab>().anm = p.AddComponent<Animator>());
        Engine.RegisterPrefab("FContentPrefab/FXanaTerrestrePrefab", p => p.GetComponent<FXanaTerrestrePrefab>().anim = p.AddComponent<Animator>());
    }
}
