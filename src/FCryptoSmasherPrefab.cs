using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class FCryptoSmasherPrefab : FContentPrefab
{
	public Animator animCrypto, animTexte;
	public List<Image> listeChiffres = new List<Image>();
	[System.NonSerialized] public GameObject crypto3D;

	//le cube 3D est un objet de la scène
	public void init()
	{
		crypto3D = GameScene.crypto3D;
	}
}
