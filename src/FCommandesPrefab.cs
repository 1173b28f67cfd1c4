/*
 * Command console view: input field, three texts, two bars, three GameObject references.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCommandesPrefab : FContentPrefab
{
	public InputField commandes;
	public Text aff, dernierecmd, explication;
	public Image barre1, barre2;
	public GameObject adn, energie, inputMobile;
}
