/*
 * Tracks each named vehicle's materialisation state and drives its UHD model: the model is parked
 * hidden under the 3D stage, attached to a guide with an appear animation, and detached with a
 * disappear animation. Every constructed instance registers itself in the static list, which the
 * name lookups scan in insertion order. Dematerialising is handed off to the ActionsOvervehicule
 * entry of the same name.
 */
using System.Collections.Generic;
using UnityEngine;
//
public class Overvehicule
{

	public string nom;
	public bool dematerialisation_en_cours = false;
	public bool materialisation_en_cours = false;
	public bool materialisation = false;
	public GameObject UHD;
	public Animator UHDanimator;
	public bool canMaterialize = true;
	//
	//--------------------------------------------------
	//
	public Overvehicule(string NOM)
	{
		this.nom = NOM;
		// Registration happens on every construction with no duplicate check, so two instances
		// with one name both stay listed and lookups return the first.
		Overvehicule.liste.Add(this);
	}
	//
	public static List<Overvehicule> liste = new List<Overvehicule>();
	//
	public void set3D_UHD(GameObject uhdNew)
	{
		this.UHD = uhdNew;
		this.UHD.transform.SetParent(GameScene.stage3D.transform);
		this.UHDanimator = this.UHD.GetComponent<Animator>();
		this.UHD.SetActive(false);
	}

	public LyokoGuide getGuide()
	{
		return LyokoGuide.getByName(this.nom);
	}
	public bool isUHDanimatorPlaying()
	{
		// Idle counts as not playing; any other state, including appear or disappear, counts as
		// playing.
		if (this.UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + this.nom + "UHDidle"))
		{
			return false;
		}
		return true;
	}
	//
	public static Overvehicule getByName(string nomLG)
	{
		Overvehicule ov = null;
		foreach (Overvehicule ovScan in Overvehicule.liste)
		{
			if (ovScan.nom == nomLG)
			{
				ov = ovScan;
				break;
			}
		}
		// Null when no name matches.
		return ov;
	}
	//
	public void add3D_UHD(LyokoGuide lg)
	{
		this.UHD.transform.SetParent(lg.transform);
		this.UHD.transform.localPosition = new Vector3(0f, 0f, 0f);
		this.UHD.transform.localRotation = Quaternion.identity;
		this.UHD.SetActive(true);
		// The appear clip restarts from its first frame (normalized time 0) on the base layer.
		this.UHDanimator.Play(this.nom + "UHDappear", -1, 0f);
	}
	public void remove3D_UHD()
	{
		// Only an idle model is detached, so a call made while the appear clip is still running
		// does nothing.
		if (this.UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + this.nom + "UHDidle"))
		{
			this.UHD.transform.SetParent(GameScene.stage3D.transform);
			this.UHDanimator.Play(this.nom + "UHDdisappear", -1, 0f);
		}
	}
	//
	public static bool isOvervehicule(string nomOV)
	{
		bool retour = false;
		foreach (Overvehicule ov in Overvehicule.liste)
		{
			if (ov.nom == nomOV)
			{
				retour = true;
				break;
			}
		}
		return retour;
	}
	//
	public bool isUsed()
	{
		// True while materialised or during either transition.
		if (this.materialisation || this.dematerialisation_en_cours || this.materialisation_en_cours)
		{
			return true;
		}
		return false;
	}
	public bool isMater()
	{
		return this.materialisation;
	}
	public void dematerialiser(bool rvlp)
	{
		ActionsOvervehicule.getByName(this.nom).dematerialiser(rvlp);
	}
}
