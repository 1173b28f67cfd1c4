/*
 * Window controller that only caches its FMarabountaPrefab component when initialised and adds no
 * other behaviour.
 */
using UnityEngine;

public class ActionsMarabounta : ActionsF
{
	public FMarabountaPrefab graph;

	public ActionsMarabounta(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FMarabountaPrefab>();
	}
}
