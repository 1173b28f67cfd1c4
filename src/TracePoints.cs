/*
 * Keeps an ordered list of UI point images, hidden at start, colours the first points to show a
 * count, and hands out point transforms by index.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class TracePoints : MonoBehaviour{
    public List<GameObject> listePoints = new List<GameObject>();  

    void Start (){
        gameObject.SetActive(false);
    }
    
    /// <summary>
    /// Every point is reset to white first, and then the first convertTotal points take the
    /// planning colour; with 5 points and convertTotal 7, all 5 are coloured.
    /// </summary>
    public void UpdateColors(int convertTotal)
    {
        foreach (GameObject go in listePoints)
        {
            go.GetComponent<Image>().color = Color.white;
        }

        for (int t = 0; t < convertTotal; t++)
        {
            if (t < listePoints.Count)
                listePoints[t].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
            else
                break;
        }
    }

    /// <summary>
    /// Returns null for an index outside the list instead of throwing.
    /// </summary>
    public Transform getPoint(int a)
    {
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        else
        {
            return null;
        }
    }
}
