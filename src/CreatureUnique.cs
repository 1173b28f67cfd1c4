using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Créature dont XANA n'envoie qu'un exemplaire à la fois sur Lyoko, et un nombre limité de fois
/// par partie (compteur, remis à zéro au redémarrage).
/// </summary>
public class CreatureUnique : MonoBehaviour
{
	public static List<CreatureUnique> liste = new List<CreatureUnique>();
	public bool uniqueCree;
	public int compteur;

	protected void Awake()
	{
		liste.Add(this);
	}

	protected void OnDestroy()
	{
		liste.Remove(this);
	}

	public void razCompteur()
	{
		compteur = 0;
	}

	/// <summary>
	/// La créature a disparu (ou la partie recommence) : son pouvoir cesse.
	/// </summary>
	public virtual void RAZ(bool gardeCreation = false)
	{
		if (!gardeCreation) uniqueCree = false;
	}
}
