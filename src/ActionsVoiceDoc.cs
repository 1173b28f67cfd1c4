/// <summary>
/// Window action that, when initialised, only binds itself to the FVoiceDocPrefab of its content
/// object and keeps it in graph.
/// </summary>
public class ActionsVoiceDoc : ActionsF
{
	public ActionsVoiceDoc(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public FVoiceDocPrefab graph;

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
	}
}
