/// <summary>
/// Zoom sur un élément de Carthage: le coeur de Lyoko (commande debug "core") ou le tunnel ouvert
/// vers le territoire tunnelChoix. Il demande la liaison avec Carthage, dont la fin le ferme.
/// </summary>
public class ActionsCarthageElementZoom : ActionsF
{
	public Territoire tunnelChoix;//territoire au bout du tunnel ouvert, null sans tunnel

	public ActionsCarthageElementZoom(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		tunnelChoix = null;
	}

	public void afficherCoeur()
	{
		if (GameScene.gProcedures.carthageAccess.etat)
		{
			execution(true);
		}
		else
		{
			GameScene.gProcedures.carthageAccess.msg_pas_init();
		}
	}

	//le zoom sur le tunnel se ferme avec lui
	public void fermerTunnel()
	{
		if (tunnelChoix != null)
		{
			tunnelChoix = null;
			fermer();
		}
	}
}
