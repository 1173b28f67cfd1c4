/*
 * Copies the local positions of inspector-listed transforms into a shared static offset list.
 */
using System.Collections.Generic;
using UnityEngine;

public class VirtTargetConfig : MonoBehaviour {
	public List<Transform> offsetListLOAD = new List<Transform>();
    public static List<Vector3> offsetList = new List<Vector3>();
	// Use this for initialization
	public void Start () {
		// Clearing first means each Start replaces the shared list, so the last instance to start
		// wins.
		offsetList.Clear();
		foreach (Transform t in offsetListLOAD) {
			offsetList.Add(t.localPosition);
		}
	}
}
