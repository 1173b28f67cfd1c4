using UnityEngine;
using UnityEngine.UI;

public class FMatAelitaPrefab : FContentPrefab
{
	public Animator MainAnim, blocModele;
	public CarreauxSept carreauxSept;
	public Image IconResult;

	//appelé à la fin de l'animation matAelitaAnm
	public void terminer()
	{
		ActionsF.matAelita.terminer();
	}
}
