/*
 * Keeps the memory window's state: a selected warrior set through setLG, which also logs the
 * warrior's name, and an integer mode set through setModeM.
 */
using UnityEngine;

public class ActionsMemoireLG : ActionsF
{
	public FMemoireLGPrefab graph;

	public LyokoGuerrier LGselect;

	public int modeMemoire;

	public string recupMillier = string.Empty;

	public string recupCentaine = string.Empty;

	public string recupDizaine = string.Empty;

	public ActionsMemoireLG(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FMemoireLGPrefab>();
	}

	public override void onOpenStarted()
	{
	}

	public override void onOpenFinished()
	{
	}

	public override void onCloseFinished()
	{
	}

	public void setModeM(int a)
	{
		this.modeMemoire = a;
	}

	public void setLG(LyokoGuerrier LG)
	{
		// LG.nom is read before the assignment, so a null LG throws and leaves LGselect unchanged.
		UnityEngine.Debug.Log("LGselect PAR MEDUSE" + LG.nom);
		this.LGselect = LG;
	}

	public void maj()
	{
	}
}
