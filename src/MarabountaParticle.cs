/*
 * Joins Marabounta's shared list and counter at Start, moves under the scene object named
 * "Marabounta", and grows pc from zero to scale 5 over one second using DOTween.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class MarabountaParticle : MonoBehaviour
{
    public bool isInZone;
    public bool hasInstantiate;
    public bool alreadyTested;

    public GameObject pc;

    void Awake() {
        pc.transform.localScale = Vector3.zero;
    }

    void Start()
    {
        Marabounta.liste.Add(this);
        Marabounta.nbTotal += 1;

        transform.SetParent(GameObject.Find("Marabounta").transform);

        pc.transform.DOScale(5f, 1f);
    }




	/// <summary>
	/// Both branches are empty, so Colorer has no effect for any type.
	/// </summary>
	public void Colorer(int type)
	{
		if (type == 0)
		{
		}
		else if (type == 1)
		{
		}
	}
}
