/*
 * Runs the Lyoko connection window, whose state lives in etatConnexion: it is false while idle or
 * while a connection is being animated, and true once the link is established. connexion(true)
 * checks energy, charges the upkeep and starts the graph's coroutineTimer. animConnexionFinished
 * then marks the link and triggers auto-superscan, while connexion(false) cancels the attempt or
 * tears the link down. fastconnexion, connexionObligatoire_et_Directe and connexionFromReboot set
 * the link at once, without the animation. The 3D grid and its camera are found by name at init
 * and shown or hidden along with the window.
 */
using UnityEngine;
using UnityEngine.UI;
public class ActionsConnexionLyoko : ActionsF
{	
	public FConnexionLyokoPrefab graph;
	public bool etatConnexion;
	public bool autoConnexion;
	public int index;
	public EnergieNeeder energieProfile;

	//INIT

	public ActionsConnexionLyoko(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		//INSIDE
		graph = fenetreGameObject.GetComponent<FConnexionLyokoPrefab>();
		energieProfile = new EnergieNeeder("co.lyoko", 0);

		// GameObject.Find only returns active objects, so both objects must be active in the scene
		// here; they are hidden right after and shown again only while the window is open.
		graph.grille = GameObject.Find("grillesConnexion3D");
		graph.camGrille = GameObject.Find("Camera_GrilleConnexion").GetComponent<Camera>();
		graph.grille.SetActive(false);
		graph.camGrille.gameObject.SetActive (false);
	}

	public override void onOpenStarted()
	{
		GameScene.gProcedures.connectLyoko.initialiser();
		graph.carreaux.relatedAudioSource = audioSourceFenetre;
		graph.grille.SetActive(true);
		graph.camGrille.gameObject.SetActive(true);
		// Play with normalized time 1 jumps straight to the last frame. Reopening the window
		// therefore shows the grid already in the pose that matches etatConnexion instead of
		// replaying the animation.
		if (etatConnexion == true) { graph.carreaux.Complete(false); graph.toile.Complete(false); graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 1f); }
		else { graph.carreaux.Raz(false); graph.toile.Raz(false); graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 1f); }
	}
	public override void raz()
	{
		etatConnexion = false;
	}

	public override void onCloseStarted()
	{
		index = 0;
		graph.StopCoroutine("coroutineTimer");
		// Energy is returned only for an unfinished attempt. An established link keeps drawing its
		// upkeep after the window is closed.
		if (etatConnexion == false) { energieProfile.rendreEnergie(); }
	}
	public override void onCloseFinished()
	{
		GameScene.gProcedures.connectLyoko.terminer(true);
		graph.grille.SetActive(false);
		graph.camGrille.gameObject.SetActive(false);
	}

	public override bool askForEnergie()
	{
		return (Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.connexionLyoko.maintien));
	}

	public void animConnexionFinished()
	{
		etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
		MSG.aff2 (MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);
		graph.toile.Complete(true);
		// Normalized time 0 here, unlike onOpenStarted, plays the grid animation from its start.
		graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 0f);
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConnectLyoko);

	}

	void onComplete()
	{
	}

	public void connexionObligatoire_et_Directe()
	{
		Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.connexionLyoko.maintien, false);
		etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
	}

	public void fastconnexion () {
		MSG.aff2 (MSG.getWord("connexionLyoko") + " " + MSG.getWord("commencer"), MSGcolor.blue);
		// Unlike connexion, the upkeep is sent here without calling askForEnergie first.
		Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.connexionLyoko.maintien, false);
		etatConnexion = true;
		ActionsF.superscan.autoSuperscanOnConnect();
		MSG.aff2 (MSG.getWord("connexionLyoko") + " " + MSG.getWord("terminer"), MSGcolor.blue);

	}
	public void connexionFromReboot(bool onOFF = false)
	{
		if (onOFF == true) {
			// Reboot on connects without the animation, then reopens windows through
			// openAllByReboot.
			connexionObligatoire_et_Directe();
			ActionsF.openAllByReboot();
		}
		else if (onOFF == false) {
			energieProfile.rendreEnergie();
			// The transfer bar is moved back only if it had been moved.
			if (BarreTransfert.moved) { BarreTransfert.deplacementbarretransf(); }
			ActionsF.closeAllByReboot();
			etatConnexion = false;
			index = 0;
		}
	}

	public void connexion(bool onOFF = false)
	{
		if (isOpen(false)) { //Reactive Connexion Lyoko si OUVRANT
			// While an attempt is still animating, etatConnexion is still false, so calling again
			// resets index and restarts coroutineTimer.
			if (onOFF == true && etatConnexion == false) {
				if (askForEnergie()) {
					index = 0;
					MSG.aff2 (MSG.getWord("connexionLyoko") + " " + MSG.getWord("activ"), MSGcolor.blue);
					// Stopping before starting leaves only one coroutineTimer running on the
					// graph.
					graph.StopCoroutine ("coroutineTimer");
					graph.StartCoroutine ("coroutineTimer");
					Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.connexionLyoko.maintien, false);
				}
				else { MSG.aff("pasAssezEnergie", MSGcolor.grey); }
			} else if (onOFF == false) {
				if (etat == ETAT.OUVRANT || etat == ETAT.OUVERT) {
					graph.StopCoroutine ("coroutineTimer");
					graph.carreaux.Raz (true);
					graph.toile.Raz (true);
					graph.grille.GetComponent<Animator> ().Play ("grillesConnexionAnimReverse", -1, 0f);
				}
				// Energy is returned either way; the dependent windows are closed only if the link
				// was actually established. A cancelled attempt just resets the state.
				energieProfile.rendreEnergie();
				if (etatConnexion == true) {
					if (BarreTransfert.moved) {
						BarreTransfert.deplacementbarretransf();
					}
					if (ActionsF.connexionLyoko.etat == ETAT.OUVERT) {
						audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonDeconnectLyoko);
					}
					ActionsF.closeByLyokoDeconnexion();	
					MSG.aff2 (MSG.getWord("connexionLyoko") + " " + MSG.getWord("desactiv"), MSGcolor.blue);
				}
				etatConnexion = false;
				index = 0;
			}
		} else {
			// Reached when the window is neither open nor opening; only the procedure's message is
			// shown.
			GameScene.gProcedures.connectLyoko.msg_pas_init();
		}
	}
}
