/// <summary>
/// Drives the Xana code window. initialisation binds it to its FXanaCodePrefab, and opening plays
/// xanaCodeAnm with GameScene.animCamGresillement, followed by a sound. When closing finishes,
/// Camps.xana runs checkAfterXanaClose.
/// </summary>
public class ActionsXanaCode : ActionsF
{
	public FXanaCodePrefab graph;

	public int secteurType;

	public ActionsXanaCode(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
		graph.setAction(this);
	}

	public override void onOpenStarted()
	{
		graph.anm.Play("xanaCodeAnm");
		GameScene.animCamGresillement();
	}

	public override void onOpenFinished()
	{
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
	}

	public override void onCloseFinished()
	{
		Camps.xana.checkAfterXanaClose();
	}
}
