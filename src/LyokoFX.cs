/*
 * Pools effect objects in two static lists, idle and in use. create raises tower effects, then
 * reuses the first idle instance or instantiates the prefab. Launch moves the instance into the
 * in-use list, parents it under the territory graph and plays the animation for the effect type.
 * EndAnim returns it to the idle list.
 */
using UnityEngine;
using System.Collections.Generic;

public class LyokoFX : MonoBehaviour
{
    private static List<LyokoFX> listeDispo = new List<LyokoFX>();
    private static List<LyokoFX> listeBeingUsed = new List<LyokoFX>();
	private static Vector3 towerOffset = new Vector3 (0, 20.5f, 0);

    public static void create(Vector3 CRD_V3, Territoire territoire, int layerID, lyokoFX newFXtype)
    {
		// Tower effects are raised 20.5 on Y, so a tower at (10, 0, 5) gets its effect at (10,
		// 20.5, 5).
		if (newFXtype == lyokoFX.towerAttacked || newFXtype == lyokoFX.towerRegen) {
			CRD_V3 += towerOffset;
		}

        if (listeDispo.Count <= 0)
        {
            // A freshly instantiated clone is in neither list until Launch adds it to
            // listeBeingUsed.
            GameObject clone = Instantiate(Resources.Load("Autres/LyokoFxPrefab")) as GameObject;
            clone.GetComponent<LyokoFX>().Launch(CRD_V3, territoire, layerID, newFXtype);
        }
        else {
            listeDispo[0].Launch(CRD_V3, territoire, layerID, newFXtype);
        }
    }

    void Launch(Vector3 CRD_V3, Territoire territoire, int layerID, lyokoFX fxType)
    {
        gameObject.SetActive(true);
        if (listeDispo.Contains(this)) listeDispo.Remove(this);
        listeBeingUsed.Add(this);

        transform.parent = territoire.graph.transform;
        // The position is set after reparenting, so CRD_V3 is relative to the territory graph.
        transform.localPosition = CRD_V3;
        gameObject.layer = layerID;

        // The state name is "fxLyoko_" plus the enum name, and time 0 restarts it even on a reused
        // instance.
        GetComponent<Animator>().Play("fxLyoko_" + fxType.ToString(), -1, 0f);

    }

    public void EndAnim()
    {
        gameObject.SetActive(false);
        listeBeingUsed.Remove(this);
        listeDispo.Add(this); 
    }

    public static void razAll()
    {
        // Only the lists are emptied; existing effect objects are neither destroyed nor
        // deactivated.
        listeBeingUsed.Clear();
        listeDispo.Clear();
    }
}
