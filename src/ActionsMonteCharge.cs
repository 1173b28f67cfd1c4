/*
 * Lift window. It initialises the montecharge procedure once the open animation ends. setLock
 * stores the lock flag and then asks SpectrePolymorphe to refresh the lift lock.
 */
using UnityEngine;

public class ActionsMonteCharge : ActionsF
{
	public FMonteChargePrefab graph;

	public bool lockage;

	public ActionsMonteCharge(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FMonteChargePrefab>();
	}

	public override void onOpenFinished()
	{
		GameScene.gProcedures.montecharge.initialiser();
	}

	public void deplacementDirect(int level)
	{
	}

	public void locker()
	{
	}

	public void delocker()
	{
	}

	public void setLock(bool a)
	{
		// The flag is stored before the refresh call, so it already holds the new value when
		// majLockAscenceur runs.
		this.lockage = a;
		SpectrePolymorphe.majLockAscenceur();
	}

	public void deplacer(int niveau)
	{
	}
}
