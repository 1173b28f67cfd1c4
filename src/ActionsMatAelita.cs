/*
 * Handles the materialization window. lancer checks the window's etat and plays a model animation
 * once, and finAnimModele plays the main animation. terminer then checks the state of aelita, her
 * guide and the entered tower, and either shows a red failure with a specific message or shows a
 * green result and starts devirtualization. On success outside the editor, it also sends an
 * analytics event. Closing the window clears the CD drive's selection.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;

public class ActionsMatAelita : ActionsF
{
	public FMatAelitaPrefab graph;

	/// <summary>
	/// Set to true by every terminer call, whether it succeeds or fails, and reset only in
	/// initialisation.
	/// </summary>
	public bool terminerCheckMission;

	public ActionsMatAelita(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
		this.terminerCheckMission = false;
		this.graph.blocModele.speed = 0f;
		// Both animators start frozen; lancer and finAnimModele set their speed back to 1.
		this.graph.MainAnim.speed = 0f;
	}

	public override void onOpenStarted()
	{
		this.graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
		this.graph.blocModele.speed = 0f;
		this.graph.MainAnim.Play("matAelitaAnm", -1, 0f);
		this.graph.MainAnim.speed = 0f;
		this.graph.carreauxSept.Raz(false);
	}

	public override void onCloseStarted()
	{
		// Clears the drive's selection as the close starts. onCloseFinished clears it again only
		// if it is still mataelita.
		ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
	}

	public override void onCloseFinished()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{
			ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
		}
	}

	public void playSonPasse()
	{
	}

	public void playSonMiniPasse()
	{
	}

	public void lancer()
	{
		// An etat of 0 or 3 refuses the launch with a grey message.
		if (this.etat == 0u || this.etat == 3u)
		{
			MSG.aff("devImpoAelita", MSGcolor.grey);
		}
		else if (this.graph.blocModele.speed != 1f)
		{
			this.graph.blocModele.speed = 1f;
			this.graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
			ActionsF.matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
		}
		else
		{
			MSG.aff("testDejaCommencer", MSGcolor.grey);
		}
	}

	public void finAnimModele()
	{
		this.graph.MainAnim.Play("matAelitaAnm", -1, 0f);
		this.graph.MainAnim.speed = 1f;
	}

	public void terminer()
	{
		this.terminerCheckMission = true;
		// Fails when aelita is not virtualized, when her dna state is bugEarthCode, when her guide
		// is not InTour, or when the guide's current vehicle exists and is not InTour.
		if (!VarG.aelita.isVirt() || VarG.aelita.dna_getState() == DnaModes.bugEarthCode || (VarG.aelita.isVirt() && !VarG.aelita.getGuide().InTour) || (VarG.aelita.isVirt() && VarG.aelita.getGuide()._currentVehicule != null && !VarG.aelita.getGuide()._currentVehicule.InTour))
		{
			this.graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
			MSG.aff("erreurMat_generic", MSGcolor.red);
		}
		else
		{
			// The tower is looked up from the guide's id_UNIV_tourEntrable. It must allow passage,
			// and the guide must be UpTour.
			Tour tour = Tour.getByID(VarG.aelita.getGuide().id_UNIV_tourEntrable);
			if (!tour.passage)
			{
				this.graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
				MSG.aff("erreurMat_passage", MSGcolor.red);
			}
			else if (!VarG.aelita.getGuide().UpTour)
			{
				this.graph.IconResult.sprite = GameScene.bigIconRedAnomaly;
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
				MSG.aff("erreurMat_upTour", MSGcolor.red);
			}
			else
			{
				if (!Application.isEditor)
				{
					string eventName = "codeTerre";
					Dictionary<string, object> dictionary = new Dictionary<string, object>();
					// The sector is reported 1-based: an ID_de_secteur of 0 gives "1_" followed by
					// the territory name.
					dictionary.Add("tour_sector", (tour.ID_de_secteur + 1).ToString() + "_" + tour.getTerritoire().Nom);
					dictionary.Add("territoire", tour.getTerritoire().Nom);
					Analytics.CustomEvent(eventName, dictionary);
				}
				this.graph.IconResult.sprite = GameScene.bigIconGreenPlus;
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
				// Starts the devirtualization transition and flags aelita as being in
				// devirtualization.
				ActionsF.transition.commencer_devirt();
				VarG.aelita.setInDevirt(true, false, false, false);
			}
		}
	}
}
