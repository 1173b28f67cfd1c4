/*
 * Copies the local positions of the inspector-assigned transforms into a static list at Start,
 * replacing whatever an earlier instance stored.
 */
using System.Collections.Generic;
using UnityEngine;

public class BackToSurfaceTargetConfig : MonoBehaviour
{
    public static List<Vector3> offsetList = new List<Vector3>();
    public List<Transform> offsetListLOAD = new List<Transform>();

    public void Start()
    {
        offsetList.Clear();
        foreach (Transform t in offsetListLOAD)
        {
            offsetList.Add(t.localPosition);
        }
        
    }

}
