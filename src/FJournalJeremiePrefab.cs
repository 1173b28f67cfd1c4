using UnityEngine;
using UnityEngine.UI;

public class FJournalJeremiePrefab : FContentPrefab
{
	public Text texte;
	public GameObject bandeau, confirmButton, panelClick, panelQuit;
	public Text panelQuitAskTXT, panelQuitYesTXT, panelQuitNoTXT;
	//objet de la scène, trouvé à l'initialisation
	[System.NonSerialized] public Jeremie3D jeremie3D;
	[System.NonSerialized] public CarteGraph carteanim;

	//les boutons du journal : étape suivante, fermeture, et la réponse à "quitter le tutoriel ?"
	public void clicSuite() { ActionsF.journalJeremie.callSuite(true); }
	public void clicFermer() { ActionsF.journalJeremie.callClose(); }
	public void clicQuitter(bool oui)
	{
		panelQuit.SetActive(false);
		//le journal se ferme d'abord : le tutoriel suivant (commandes, à l'ouverture de la console) peut le rouvrir
		if (oui)
		{
			ActionsF.journalJeremie.fermer();
			ActionsF.journalJeremie.forgetCurrentTuto();
		}
	}

	//crée la carte de jeu dans le journal
	public GameObject addCG()
	{
		carteanim = Instantiate(GameScene.CGPrefab) as CarteGraph;
		carteanim.transform.SetParent(transform, false);
		return carteanim.gameObject;
	}
}
