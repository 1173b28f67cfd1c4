/*
 * Runs the satellite control window. A password overlay stays up until debloquer unlocks it. After
 * that, choosing a satellite index moves a selection frame and crosshair with 1 s tweens, and the
 * crosshair tween's completion hands the stored index to the planning window through endMove.
 * debloquage gates both steps and is cleared by raz.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script pour le FE / paste0
/// </summary>
public class ActionsSatControl : ActionsF
{
	public FSatControlPrefab graph;
	/// <summary>
	/// Unlocked flag: it decides whether the overlay shows on open, and whether selections are
	/// accepted.
	/// </summary>
	public bool debloquage;
	/// <summary>
	/// Written by selectionnerSat and read when the crosshair tween completes, in endMove.
	/// </summary>
	public int selectionSat;

	#region REGIES

	public ActionsSatControl(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
	}

	public override void onOpenStarted()
	{
		// The overlay is shown and faded in only while the window is still locked.
		if (!this.debloquage)
		{
			this.graph.passwordEnsemble.gameObject.SetActive(true);
			this.graph.passwordEnsemble.DOFade(1f, 0.1f);
		}
		else
		{
			this.graph.passwordEnsemble.gameObject.SetActive(false);
		}
		this.graph.cross.SetActive(false);
		this.updateList();
	}

	public override void onCloseFinished()
	{
		if (this.debloquage)
		{
			this.selectionnerSat(0);
		}
	}

	public override void raz()
	{
		this.debloquage = false;
	}

	public void updateList()
	{
		// Slot 1's label depends on the first meteor's target: cibleID 0 shows VG747, any other
		// value VG212.
		if (Meteore.liste[1].cibleID == 0u)
		{
			this.graph.VGtext.text = "VG747";
		}
		else
		{
			this.graph.VGtext.text = "VG212";
		}
	}

	public void debloquer()
	{
		this.debloquage = true;
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		// The overlay fades out over 1 s and is then deactivated by desaffPassword.
		this.graph.passwordEnsemble.DOFade(0f, 1f).OnComplete(this.desaffPassword);
		this.graph.cross.SetActive(true);
	}

	private void desaffPassword()
	{
		this.graph.passwordEnsemble.gameObject.SetActive(false);
	}

	/// <summary>
	/// Returns false when the code names a satellite and a selection was made, and true otherwise.
	/// Matching is exact, so "VG212" in upper case does not match. Slot 1 accepts only the code
	/// that updateList currently shows.
	/// </summary>
	public bool trySelectSat(string a)
	{
		bool result = true;
		switch (a)
		{
		case "vg155":
		case "155":
			result = false;
			ActionsF.satControl.selectionnerSat(0);
			break;
		case "vg212":
		case "212":
			if (Meteore.liste[1].cibleID != 0u)
			{
				result = false;
				ActionsF.satControl.selectionnerSat(1);
			}
			break;
		case "vg747":
		case "747":
			if (Meteore.liste[1].cibleID == 0u)
			{
				result = false;
				ActionsF.satControl.selectionnerSat(1);
			}
			break;
		case "vg653":
		case "653":
			result = false;
			ActionsF.satControl.selectionnerSat(2);
			break;
		case "vg299":
		case "299":
			result = false;
			ActionsF.satControl.selectionnerSat(3);
			break;
		case "vg120":
		case "120":
			result = false;
			ActionsF.satControl.selectionnerSat(4);
			break;
		case "vg203":
		case "203":
			result = false;
			ActionsF.satControl.selectionnerSat(5);
			break;
		case "vg404":
		case "404":
			result = false;
			ActionsF.satControl.selectionnerSat(6);
			break;
		case "vg506":
		case "506":
			result = false;
			ActionsF.satControl.selectionnerSat(7);
			break;
		case "vg809":
		case "809":
			result = false;
			ActionsF.satControl.selectionnerSat(8);
			break;
		}
		return result;
	}

	public void clicBTN(int num)
	{
		this.selectionnerSat(num);
	}

	public void selectionnerSat(int a)
	{
		if (this.etat == 1u && this.debloquage)
		{
			// Each slot is 70 units to the right of the last: index 2 puts the frame at x = -279.3
			// + 140 = -139.3.
			this.graph.satCadreSelection.transform.localPosition = new Vector2(-279.3f + a * 70f, this.graph.satCadreSelection.transform.localPosition.y);
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
			this.selectionSat = a;
			MSG.aff2("sat selection : " + Meteore.liste[a].nom, MSGcolor.blue);
			this.graph.cibleLigneH.transform.DOLocalMove(new Vector3(this.graph.cibleLigneH.transform.localPosition.x, this.graph.CrdSats[a].localPosition.y), 1f, false).SetEase(Ease.OutExpo);
			this.graph.cibleLigneV.transform.DOLocalMove(new Vector3(this.graph.CrdSats[a].localPosition.x, this.graph.cibleLigneV.transform.localPosition.y), 1f, false).SetEase(Ease.OutExpo);
			// Only the crosshair tween calls endMove; the two guide lines move alongside it with
			// the same timing.
			this.graph.cible.transform.DOLocalMove(this.graph.CrdSats[a].localPosition, 1f, false).OnComplete(new TweenCallback(this.endMove)).SetEase(Ease.OutExpo);
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void endMove()
	{
		// The state is checked again because the window may have changed during the 1 s tween.
		if (this.etat == 1u && this.debloquage)
		{
			ActionsF.satPlanif.selectMeteore(this.selectionSat);
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}
	#endregion
}
