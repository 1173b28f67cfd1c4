/*
 * Shows the clock, countdown and path of the meteor picked through selectMeteore.
 * majDecompteAnimation turns the meteor's remaining percent into a progression from 0 to 100. With
 * no target, the progression picks a zoom band; with a target, it picks one of five traces. The
 * matching trace point, if any, places the satObject marker. currentZoom and lastPointNum carry
 * between calls to decide when sounds play.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script pour le satPlanif
/// </summary>
public class ActionsSatPlanif : ActionsF
{
	public FSatPlanifPrefab graph;
	/// <summary>
	/// Index into Meteore.liste of the displayed meteor; it is reset to 0 on close.
	/// </summary>
	public int selectMeteoreID;
	/// <summary>
	/// Progression from the previous call; the meteor sound plays when the new value is higher.
	/// </summary>
	public int lastPointNum;

	/// <summary>
	/// Current zoom band; the zoom sound plays only when entering the kadic, france or terre band.
	/// </summary>
	public string currentZoom = "espace";

	#region RGIES
	public ActionsSatPlanif(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FSatPlanifPrefab>();
	}

	public override void onCloseFinished()
	{
		selectMeteoreID = 0;
	}

	public void selectMeteore(int id)
	{
		this.selectMeteoreID = id;
		// execution only runs when etat is 0.
		if (this.etat == 0u && this.etat != 2u)
		{
			this.execution(true);
		}
	}
	#endregion

	public override void onOpenStarted()
	{

	}

	public void majDecompteAnimation()
	{
		if (!VarG.modePause && ActionsF.satPlanif.isOpen(false))
		{
			this.graph.dateJour.text = DateTime.Now.Day.ToString("00") + "/" + DateTime.Now.Month.ToString("00") + "/" + DateTime.Now.Year.ToString("0000");
			this.graph.heureJour.text = string.Format("{0:00}:{1:00}", DateTime.Now.Hour, DateTime.Now.Minute);
			// Shows seconds and milliseconds; milliseconds above 99 print with three digits.
			this.graph.secondesJour.text = string.Format("{0:00}:{1:00}", DateTime.Now.Second, DateTime.Now.Millisecond);
			this.graph.decompte.text = string.Format("{0:00}:{1:00}", Meteore.liste[selectMeteoreID].comptereboursminute, (int)Meteore.liste[selectMeteoreID].comptereboursseconde);
			this.graph.heureDepart.text = string.Format("{0:00}:{1:00}", Meteore.liste[selectMeteoreID].departMinute, Meteore.liste[selectMeteoreID].departSeconde);
			
			// Progress along the path: 100 minus the remaining percent, clamped to 0..100.
			int progression = 100;
			// A remaining percent of 0 or less leaves progression at 100; for example, 30
			// remaining gives 70.
			if (Meteore.liste[selectMeteoreID].getPourcentageRestant() > 0)
			{
				progression -= Meteore.liste[selectMeteoreID].getPourcentageRestant();
			}
			progression = Mathf.Clamp(progression, 0, 100);
			Transform transform = null;
			// With no target (cibleID 0) the view zooms in step by step as progression rises; each band
			// adds its own offset.
			if (Meteore.liste[selectMeteoreID].cibleID == 0u)
			{
				if (progression <= 100 && progression >= 84)
				{
					this.graph.animator.Play("SatTransitionKadic");
					if (this.currentZoom != "kadic")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "kadic";
					// Subtracting the band's lower bound restarts the trace index at 0, so progression 90
					// lights 6 points on the Kadic trace.
					this.graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(progression - 84);
				}
				else if (progression < 84 && progression >= 64)
				{
					this.graph.animator.Play("SatTransitionFrance");
					if (this.currentZoom != "france")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "france";
					// Band 64–83 maps to points 0–19 on the France trace, and band 40–63 maps to
					// points 0–23 below.
					this.graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(progression - 64);
				}
				else if (progression < 64 && progression >= 40)
				{
					this.graph.animator.Play("SatTransitionTerre");
					if (this.currentZoom != "terre")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "terre";
					this.graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(progression - 40);
				}
				else if (progression < 40 && progression > 0)
				{
					this.graph.animator.Play("SatTransitionEspace");
					this.currentZoom = "espace";
					this.graph.traceEchec.gameObject.SetActive(true);
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					this.graph.traceEchec.UpdateColors(progression);
					transform = this.graph.traceEchec.getPoint(progression);
				}
			}
			else
			{
				this.graph.animator.Play("SatTransitionEspace");
				this.currentZoom = "espace";
				this.graph.traceEchec.gameObject.SetActive(false);
				// Integer division drops halves, so progression 75 indexes point 37.
				if (Meteore.liste[selectMeteoreID].cibleID == 1u)
				{
					this.graph.trace01.gameObject.SetActive(true);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					// Targeted paths are indexed by progression / 2, so the full 0..100 range maps onto
					// points 0..50.
					transform = this.graph.trace01.getPoint(progression / 2);
					this.graph.trace01.GetComponent<TracePoints>().UpdateColors(progression / 2);
				}
				if (Meteore.liste[selectMeteoreID].cibleID == 2u)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(true);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace02.getPoint(progression / 2);
					this.graph.trace02.GetComponent<TracePoints>().UpdateColors(progression / 2);
				}
				if (Meteore.liste[selectMeteoreID].cibleID == 3u)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(true);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace03.getPoint(progression / 2);
					this.graph.trace03.GetComponent<TracePoints>().UpdateColors(progression / 2);
				}
				if (Meteore.liste[selectMeteoreID].cibleID == 4u)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(true);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace04.getPoint(progression / 2);
					this.graph.trace04.GetComponent<TracePoints>().UpdateColors(progression / 2);
				}
				if (Meteore.liste[selectMeteoreID].cibleID == 5u)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(true);
					transform = this.graph.trace05.getPoint(progression / 2);
					this.graph.trace05.GetComponent<TracePoints>().UpdateColors(progression / 2);
				}
			}
			// Raising progression from 70 to 71 plays the sound once; equal or lower values are
			// silent.
			if (this.lastPointNum < progression)
			{
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
			}
			this.lastPointNum = progression;
			// transform stays null in the zoom bands from 40 to 100, at progression 0, and for
			// cibleID values above 5; in those cases the marker is hidden.
			if (transform == null)
			{
				this.graph.satObject.SetActive(false);
			}
			else
			{
				this.graph.satObject.SetActive(true);
				// The marker takes the trace point's world position, not its local one.
				this.graph.satObject.transform.position = transform.transform.position;
			}
		}
	}
}
