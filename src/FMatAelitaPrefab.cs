using UnityEngine;
using UnityEngine.UI;

public class FMatAelitaPrefab : FContentPrefab
{
	public Animator MainAnim, blocModele;
	public CarreauxSept carreauxSept;
	public Image IconResult;
}
