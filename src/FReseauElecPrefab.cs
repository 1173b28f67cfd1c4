/*
 * Power network window content: an animator, a charge gauge and its text.
 */
using UnityEngine;
using UnityEngine.UI;

public class FReseauElecPrefab : FContentPrefab
{
	public Animator animator;
	public GameObject chargeJauge;
	public Text chargeTXT;
}
