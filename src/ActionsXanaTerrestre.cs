/*
 * Runs the window tracking a tower attack and, once launched, a last-chance countdown. On each
 * fast tick while open, updateTimersFast does one of four things: it runs the countdown that ends
 * in game over, or shows the attack's name, state and damage threshold, or shows a layout without
 * damage data, or starts the cancel animation when nothing is left to track. setAttack supplies
 * the attack, and onCloseFinished clears it.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsXanaTerrestre : ActionsF
{
	public FXanaTerrestrePrefab graph;

	public AttaqueTour sp;

	private bool isCancelling;

	/// <summary>
	/// The countdown is shown as seconds and hundredths; launchLastChance resets these to 60 and
	/// 99.
	/// </summary>
	public int cR_secondes = 60;

	public float cR_milisecondes = 100f;

	public MainTimer T_lastChance = new MainTimer(0f);

	public ActionsXanaTerrestre(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FXanaTerrestrePrefab>();
	}

	public void setAttack(AttaqueTour atk)
	{
		sp = atk;
	}

	public override void updateTimersFast()
	{
		if (!isOpen(false))
		{
			return;
		}
		if (T_lastChance.incrementReach())
		{
			graph.sbchargeXana.enabled = false;
			if (graph.TXT.gameObject.activeSelf)
			{
				graph.TXT.gameObject.SetActive(false);
				graph.crbSec.gameObject.SetActive(true);
				graph.crbMSec.gameObject.SetActive(true);
			}
			graph.sbcharge.fillAmount = 1f;
			graph.objectif.text = MSG.getWord("objLastChanceRTTP").ToUpper();
			graph.tooMuch.text = MSG.getWord("tooMuchDamages").ToUpper();
			graph.crbSec.text = string.Format("{0:00}", cR_secondes);
			graph.crbMSec.text = ":" + string.Format("{0:00}", cR_milisecondes);
			// Hundredths drop by deltaTime × 100 per tick, about one unit per real hundredth of a
			// second. At zero or below they wrap to 99 and one second is taken, so from 60:99 the
			// count runs a little over 60 seconds before game over.
			if (cR_milisecondes <= 0f)
			{
				if (cR_secondes <= 0)
				{
					cR_secondes = 0;
					cR_milisecondes = 0f;
					T_lastChance.Stop();
					raz();
					GameScene.gameOver(MSG.getWord("gameOver_spectre"), true, false);
				}
				else
				{
					cR_milisecondes = 99f;
					cR_secondes--;
				}
			}
			else
			{
				cR_milisecondes -= Time.deltaTime * 100f;
			}
		}
		else if (sp != null && sp.typeAttaque != TypeAttaque.None && !sp.recyclable)
		{
			// Meteore and PowerPlantOverload attacks have no tower damage to show, so the generic
			// layout is used.
			if (sp.typeAttaque == TypeAttaque.Meteore || sp.typeAttaque == TypeAttaque.PowerPlantOverload)
			{
				keepWithoutTower();
			}
			else
			{
				graph.sbchargeXana.enabled = false;
				// The bar reads its threshold from VarG.scFrance, while the text uses the attack's
				// own supercalculateurLink. Both are treated as 0 to 100, and the text scales by
				// 10 to a count out of 1000; for example, 42.5 gives 0425/1000.
				graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100f;
				if (sp.GetNom() != "noName")
				{
					if (!graph.TXT.gameObject.activeSelf)
					{
						graph.TXT.gameObject.SetActive(true);
						graph.crbSec.gameObject.SetActive(false);
						graph.crbMSec.gameObject.SetActive(false);
					}
					graph.objectif.text = MSG.getWord("objDesactiveTour");
					graph.TXT.text = sp.GetNom() + ": \n <size=20><i>" + sp.GetEtatNom() + "</i></size> \n " + MSG.getWord("seuilDegats") + ": \n <size=20><i>" + string.Format("{0:0000}", (int)(sp.supercalculateurLink.seuilDegats * 10f)) + "/1000</i></size> \n ";
				}
			}
		}
		else if (Meteore.liste[1].cibleID == 0)
		{
			keepWithoutTower();
		}
		else if (ActionsF.reseauElectrique.T_charge.IsRunning())
		{
			keepWithoutTower();
		}
		else
		{
			// Reached when no live attack is set, Meteore.liste[1].cibleID is non-zero and the
			// power grid is not charging.
			annuler();
		}
	}

	public void keepWithoutTower()
	{
		graph.objectif.text = MSG.getWord("damagesIndispo");
		graph.tooMuch.text = string.Empty;
		graph.sbcharge.fillAmount = 1f;
		graph.sbchargeXana.enabled = true;
		graph.TXT.gameObject.SetActive(false);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
	}

	public override void raz()
	{
		T_lastChance.Stop();
	}

	public void launchLastChance()
	{
		cR_secondes = 60;
		cR_milisecondes = 99f;
		execution(false);
		T_lastChance.Start();
	}

	public override void onOpenStarted()
	{
		isCancelling = false;
		graph.tooMuch.text = string.Empty;
		graph.sbchargeXana.enabled = false;
		graph.sbcharge.DOFade(1f, 0f);
		graph.TXT.gameObject.SetActive(true);
		graph.crbSec.gameObject.SetActive(false);
		graph.crbMSec.gameObject.SetActive(false);
		// Passing true keeps the bar's world position while it moves under the bottom bar. It is
		// then scaled to 0.65 high when the window is reduced and placed at local y -8.
		graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
		if (isTailleReduite())
		{
			graph.sbbarre.transform.localScale = new Vector3(1f, 0.65f, 1f);
		}
		else
		{
			graph.sbbarre.transform.localScale = new Vector3(1f, 1f, 1f);
		}
		graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, -8f, 1f);
		graph.sbcharge.fillAmount = VarG.scFrance.seuilDegats / 100f;
		graph.anim.Play("xana_spectreAnmLoop");
	}

	public override void onCloseFinished()
	{
		isCancelling = false;
		Debug.Log("CLOSE");
		graph.anim.Play("xana_spectreAnmLoop");
		graph.objectif.text = string.Empty;
		graph.tooMuch.text = string.Empty;
		sp = null;
	}

	public void annuler()
	{
		// isCancelling lets the end animation and sound play only once per opening; both
		// onOpenStarted and onCloseFinished reset it.
		if (isOpen(false) && !isCancelling)
		{
			isCancelling = true;
			graph.anim.Play("xana_spectreAnmEnd");
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSpectreEnd);
		}
	}
}
