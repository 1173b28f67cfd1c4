/*
 * Links the individual scanner window to its prefab, then calls bar-animation hooks at open start
 * (empty bar) and open finish. Each hook checks that etat is 1 before acting.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script pour le scanner individuel
/// </summary>
public class ActionsScannerIndiv : ActionsF
{
	public FScannerIndivPrefab graph;

	#region RGIES
	public ActionsScannerIndiv(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FScannerIndivPrefab>();
	}

	public override void onOpenStarted()
	{
		barrescannanimvide();
	}

	public override void onOpenFinished()
	{
		barrescannanim();
	}
	#endregion

	public void barrescannanim() {
		if (this.etat == 1u)
		{
			
		}
	}
	public void barrescannanimplein()
	{
		if (this.etat == 1u)
		{

		}
	}
	public void barrescannanimvide()
	{
		if (this.etat == 1u)
		{

		}
	}
}
