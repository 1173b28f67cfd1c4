/*
 * Energy transfer view: four animators, a CarreauxSept, a green bar image and two texts.
 */
using UnityEngine;
using UnityEngine.UI;

public class FEnergieTransfertPrefab : FContentPrefab
{
	public Animator mainAnm, fondTour, case1, case2;
	public CarreauxSept toile;
	public Image barreVerte;
	public Text TXTcible, TXTsector;
}
