using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Scan card view; each instance registers itself in liste on Start, razListe empties it.
/// </summary>
public class FCarteScannPrefab : FContentPrefab
{
	public Animator anim;
	public Animator sbCharge;
	public CarteGraph carteanim;

	public static List<FCarteScannPrefab> liste = new List<FCarteScannPrefab>();

	void Start()
	{
		liste.Add(this);
	}

	public static void razListe()
	{
		liste.Clear();
	}
}
