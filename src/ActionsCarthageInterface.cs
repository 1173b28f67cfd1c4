/// <summary>
/// Interface de données de Carthage. Tant qu'elle est ouverte, son intervalle court et occupe la
/// liaison: aucune fenêtre d'overvéhicule ne peut s'ouvrir.
/// </summary>
public class ActionsCarthageInterface : ActionsF
{
	public MainTimer T_Intervale = new MainTimer();

	public ActionsCarthageInterface(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		T_Intervale.Stop();
	}

	public override void onOpenStarted()
	{
		T_Intervale.Start();
	}

	public override void onCloseFinished()
	{
		T_Intervale.Stop();
	}
}
