/*
 * Attaches LyokoGuide objects to a parent guide and detaches them again. Start copies the local
 * positions of the offset transforms into a static list. grouperF indexes that list by the
 * parent's nested count and tweens each new member to its slot. Grouping turns off the member's
 * avoidance, trigger and AI and reparents its graph and map marker; degrouper undoes this,
 * handling nested members first.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using Pathfinding;

public class Grouping : MonoBehaviour
{
    public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();

    public void Start()
    {
        offsetList.Clear();
        foreach (Transform t in offsetListLOAD)
        {
            offsetList.Add(t.localPosition);
        }
    }

    public static void grouper(LyokoGuide lgParent, LyokoGuide lg)
    {
        grouperF(lgParent, lg);
    }

    public static void grouper(LyokoGuide lgParent, List<LyokoGuide> llg)
    {
        foreach (LyokoGuide lg in llg)
        {
            grouperF(lgParent, lg);
        }
    }

    /// <summary>
    /// Worked: the first member added brings nestedLG.Count to 1, so it moves to offsetList[1] and
    /// slot 0 is not used here; the count must stay within offsetList. Under an Overv parent there
    /// is neither a transition state nor a move.
    /// </summary>
    static void grouperF(LyokoGuide lgParent, LyokoGuide lg)
    {
        if (lgParent.lgType != LgTypes.Overv)
            lg.lgTransition = LgTransitions.groupe;
        lg.rvoController.enabled = false;
        lg.triggerCollider.enabled = false;
        lg.AI.enabled = false;
        lg.graph.transform.SetParent(lgParent.transform);
        lg.Mcarte.transform.SetParent(lgParent.Mcarte.transform);

        lgParent.nestedLG.Add(lg);
        lg.nestedIN = lgParent;

        lg.annulerChute();

        if (lgParent.lgType != LgTypes.Overv)
            lg.graph.transform.DOLocalMove(offsetList[lgParent.nestedLG.Count], .5f, false).OnComplete(delegate
            {
                groupageEnd(lgParent, lg);
            });

    }

    static void groupageEnd(LyokoGuide lgParent, LyokoGuide lg)
    {
        lg.lgTransition = LgTransitions.nothing;
    }

    public static void degrouper(LyokoGuide lg)
    {
        if (lg.nestedLG.Count > 0)
            for (int i = lg.nestedLG.Count - 1; i >= 0; i--)
            {
                if (lg.nestedLG[i])
                {
                    if (lg.isVehicule())
                        lg.nestedLG[i].descendre_vehicule();
                    else
                        degrouper(lg.nestedLG[i]);
                }
            }


        // Only a guide that is itself nested is put back under its territory's graph, keeping its
        // world position, and has its collider, AI and avoidance turned back on.
        if (lg.nestedIN)
        {
            lg.nestedIN.nestedLG.Remove(lg);
            lg.graph.transform.SetParent(lg.getTerritoire().graph.transform, true);
            lg.triggerCollider.enabled = true;
            lg.AI.enabled = true;
            lg.nestedIN = null;
            lg.rvoController.enabled = true;
        }
    }
}
