using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Inhibitor chain. start plays a state ("Init", "Unlock", "UnlockFast") on the objects one after
/// the other: their clips call back callNextLink (the link after the current object) and
/// callNextObj (the next object). After the last object, callEndObj ends the chain; the end of an
/// "Unlock" frees the tower. With toutDeSuite every object and link plays at once.
/// </summary>
public class FInhibiteursPrefab : FContentPrefab
{
	public GameObject ensemble;
	public List<Animator> objets = new List<Animator>();
	public List<Animator> liens = new List<Animator>();
	[System.NonSerialized] public int indexCurrentObj;
	string etatJoue;

	public void start(string etat, bool toutDeSuite = false)
	{
		etatJoue = etat;
		indexCurrentObj = 0;
		if (toutDeSuite)
		{
			foreach (Animator a in objets) a.Play(etat, -1, 0f);
			foreach (Animator a in liens) a.Play(etat, -1, 0f);
		}
		else jouerObjet();
	}

	void jouerObjet()
	{
		if (indexCurrentObj < objets.Count) objets[indexCurrentObj].Play(etatJoue, -1, 0f);
		else callEndObj();
	}

	public void callNextLink()
	{
		if (indexCurrentObj < liens.Count) liens[indexCurrentObj].Play(etatJoue, -1, 0f);
	}

	public void callNextObj()
	{
		indexCurrentObj++;
		jouerObjet();
	}

	public void callEndObj()
	{
		if (etatJoue == "Unlock")
		{
			etatJoue = null;
			ActionsF.inhibiteurs.unlockEnd();
		}
	}
}
