/// <summary>
/// Fenêtre des caméras de l'usine (commande debug "cam"). Une partie recommencée les remet toutes
/// nettes; rien dans cette version ne les brouille.
/// </summary>
public class ActionsCamerasUsine : ActionsF
{
	public bool brouillage;

	public ActionsCamerasUsine(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public void debrouillageALL()
	{
		brouillage = false;
	}
}
