/*
 * Drives the window that holds the link to the virtual core. Opening it checks energy and starts
 * the Carthage access procedure, and once it is open the upkeep cost is committed. Closing it
 * returns that energy, closes each other window still showing Carthage and ends the procedure.
 * execution is the single way in for opening; fastconnexion sets fastCO before taking the same
 * path, and onCloseStarted clears it again.
 */
using UnityEngine;

public class ActionsConnexionCoeurVirtuel : ActionsF
{
	public FConnexionCoeurVirtuelPrefab graph;
	public EnergieNeeder energieProfile;
	public bool autoConnexion = false;
	public bool fastCO;

	//INIT
	public ActionsConnexionCoeurVirtuel(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		//INSIDE
		graph = fenetreGameObject.GetComponent<FConnexionCoeurVirtuelPrefab>();
		// The profile starts at zero. Energy is attached to it only in onOpenFinished through
		// sendTo and handed back in onCloseStarted.
		energieProfile = new EnergieNeeder("co.virtual", 0);
	}

	public void majT()
	{
	}

	//PUBLIC FUNCTIONS
	public override void onOpenStarted()
	{
		GameScene.gProcedures.carthageAccess.initialiser();
	}

	public void fastconnexion () {
		fastCO = true;
		execution ();
	}

	public override void onOpenFinished()
	{
		Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.connexionCarthage.maintien, false);
	}

	public override void onCloseStarted()
	{
		energieProfile.rendreEnergie();
		MSG.aff("fermeAutoFconnexioncvLink", MSGcolor.blue);

		// The virtual map is closed only while it shows the Carthage sector; a map showing any
		// other sector stays open.
		if (ActionsF.carteVirtuelle.etat == ETAT.OUVERT || ActionsF.carteVirtuelle.etat == ETAT.OUVRANT)
		{if (ActionsF.carteVirtuelle.secteurAff == VarG.carthage){ ActionsF.carteVirtuelle.fermer(); } }

		if (ActionsF.carthageElementZoom.etat == ETAT.OUVERT || ActionsF.carthageElementZoom.etat == ETAT.OUVRANT)
		{ActionsF.carthageElementZoom.fermer();}

		// Only com-map windows that are open or opening and whose guide targets the Carthage
		// territory are closed.
		foreach (ActionsComCarte b in ActionsComCarte.liste) {
			if (b.etat == ETAT.OUVERT || b.etat == ETAT.OUVRANT) {
				if (b.guideCible.getTerritoire() == VarG.carthage) { ActionsComCarte.liste[b.numero].fermer(); }
			}
		}

		// The superscan is closed only while it displays tower ID 40.
		if (ActionsF.superscan.etat == ETAT.OUVERT || ActionsF.superscan.etat == ETAT.OUVRANT)
		{
			if (ActionsF.superscan.IDUniv_tour_aff == 40){ ActionsF.superscan.fermer(); }
		}

		GameScene.gProcedures.carthageAccess.terminer(true);

		fastCO = false;
	}

	public void execution() {

		// This only checks that the energy is available; the upkeep is actually sent later, in
		// onOpenFinished.
		if (etat == ETAT.FERME){
			if (askForEnergie()){
				ouvrir();
			}
			else { MSG.aff("pasAssezEnergie", MSGcolor.grey); }
		}
		else { MSG.affDEJAouvert(string.Empty, MSGcolor.blue); }
	}

	public override bool askForEnergie()
	{
		return (Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.connexionCarthage.maintien));
	}
	public void verifScipioCode () {
	}
	public void waitToexecut () {
		GameScene.gProcedures.carthageAccess.initialiser();
		// Tower 40 is shown automatically only when auto-superscan is on and the tower is not
		// already activated by "lyoko".
		if (ActionsF.superscan.autoSuperscann == true && Tour.getByID(40).isActivatedBy("lyoko") == false) {
			ActionsF.superscan.afficherTour(40);
		}
	}
}
