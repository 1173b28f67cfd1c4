/// <summary>
/// Verrou du pare-feu (programme "firewall" du lecteur CD). Tant qu'il est ouvert il bloque le
/// clavier: il garde le focus, la console ne prend plus de commande ni de touche F (bloquage), et
/// il reste devant la barre de transfert. Le fermer rend le focus à la console.
/// </summary>
public class ActionsCadenas : ActionsF
{
	public bool bloquage;

	public ActionsCadenas(string REFfcp = "", float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		bloquage = false;//une nouvelle partie commence déverrouillée
	}

	public override void onOpenStarted()
	{
		bloquage = true;
		GameScene.switchFocusTo(this);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void onCloseStarted()
	{
		bloquage = false;
		GameScene.switchFocusTo(ActionsF.commandes);
	}
}
