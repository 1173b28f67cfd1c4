/*
 * Shows the shared 3D room object only while this window is open. The room is hidden at
 * initialisation and after the window closes, and shown as soon as opening starts.
 */
using UnityEngine;

public class ActionsLiaison : ActionsF
{
	public FLiaisonPrefab graph;

	public ActionsLiaison(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
		// Hidden here, so the room stays out of view until the window first opens.
		GameScene.room3D.SetActive(false);
	}

	public override void onOpenStarted()
	{
		GameScene.room3D.SetActive(true);
	}

	public override void onOpenFinished()
	{
	}

	public override void onCloseFinished()
	{
		GameScene.room3D.SetActive(false);
	}
}
