/*
 * Runs the countdown window: a seconds plus hundredths counter on the prefab ticks down while the
 * climate system is on and no "xana" tower is active, and freezes and mutes otherwise. Reaching
 * zero starts a white-screen sequence chained through tween callbacks, onWhiteScreen then
 * onWaitEnd then onWhiteDisappearEnd, which pauses the game, mutes the window mixer group, resets
 * the scene and finally closes this window. gestionRetour pays energy from a camp to reset the
 * counter. initialisation must run before any other method, since all of them read graph.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using DG.Tweening;
using Random = UnityEngine.Random;
using UnityEngine.Analytics;

/// <summary>
/// script pour la messagerie visuelle /!\ c'est un clone de fenetre de contenu, mais il faut le repertorier à part pour des raisons historiques.
/// 
/// </summary>
public class ActionsRvlp : ActionsF
{
	/// <summary>
	/// Inclusive bounds checked by hasMinimumSec.
	/// </summary>
	public const int rvlpMinSec = 5;
	public const int rvlpMaxSec = 99;

	/// <summary>
	/// Prefab component set in initialisation; it holds the counter values, texts, animator and
	/// looping sound that every method uses.
	/// </summary>
	public FRvlpPrefab graph;
	/// <summary>
	/// Set true in onWhiteScreen once a countdown has reached zero; nothing in this class clears
	/// it.
	/// </summary>
	public bool oneTimeRVLP;
	/// <summary>
	/// Makes the under-10-seconds transition in updateTimersFast run once per opening;
	/// onOpenStarted clears it.
	/// </summary>
	private bool whitest;

	/// <summary>
	/// Last colour applied by setToColor, so the per-tick calls only restyle when the name changes.
	/// </summary>
	private string currentColor;
	/// <summary>
	/// Holds the "VolumeFenetres" mixer value read just before it is forced to -80 dB, so
	/// onWhiteDisappearEnd can restore it.
	/// </summary>
	private float savedVolume = 1f;
	/// <summary>
	/// True while the countdown is paused; canAttack then drops its under-10-seconds refusal.
	/// </summary>
	public bool isFreezed;
	/// <summary>
	/// Gates countdown ticks: updateTimersFast only acts when incrementReach reports true.
	/// </summary>
	public MainTimer T_Rvlp = new MainTimer(0f);

	/// <summary>
	/// Index into Camps.liste of the camp whose energy pays for gestionRetour.
	/// </summary>
	public int idCamp = 1;
	/// <summary>
	/// Receives the maintenance energy sent in gestionRetour; it is handed back by rendreEnergie at
	/// the end of the sequence.
	/// </summary>
	public EnergieNeeder energieProfile = new EnergieNeeder("rvlp", 0, "");
	#region REGIES

	public ActionsRvlp(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{

	}

	/// <summary>
	/// Returns false when the window is open and running with under 10 seconds left, or when the
	/// xanaTerrestre window is open and noAttack is true; withMSG adds a grey reason message. For
	/// example, 8 seconds left on an open, unfrozen window gives false.
	/// </summary>
	public bool canAttack(bool withMSG = false,bool noAttack = true)
	{
		if (graph.secondes < 10f && isOpen(false) && !isFreezed)
		{
			if(withMSG)
				MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("rttpTooClose"), MSGcolor.grey);
			return false;
		}
		else if (ActionsF.xanaTerrestre.isOpen(false) && noAttack)
		{
			if(withMSG)
				MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("lastAttackNotResolved"), MSGcolor.grey);
			return false;
		}
		return true;
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FRvlpPrefab>();
		// The loop sound starts muted at a low volume; onOpenFinished and the tick unmute it only
		// under the right conditions.
		this.graph.rvlpBoucle.mute = true;
		this.graph.rvlpBoucle.volume = 0.04f;
	}

	public override void onCloseFinished()
	{
		T_Rvlp.Stop();
		// etape goes back to 0 so the next opening starts from the first step.
		this.etape = 0;
	}

	public override void onOpenCall()
	{
		T_Rvlp.Stop();
		// Undoes the 0.35 fade from the under-10-seconds step and the fade to 0 from the end
		// sequence before the window reopens.
		graph.rvlpBoucle.volume = 0.04f;
		graph.rvlpBoucle.mute = true;
	}

	public override void onOpenStarted()
	{
		this.initDate();
		this.whitest = false;
		// Restarts the first animation from normalized time 0 on the default layer.
		this.graph.MainAnm.Play("RvlpGoesWhite_01", -1, 0f);
	}

	public override void onOpenFinished()
	{
		this.T_Rvlp.Start ();

		this.setToColor("vert");

		// The loop stays muted unless the countdown can actually run and the window is visible.
		if (ActionsF.climSc.etatclim && !Tour.isThereActive("xana") && isVisible())
		{
			this.graph.rvlpBoucle.mute = false;
		}
	}

	public void initDate()
	{
		this.graph.date.text = DateTime.Now.Day.ToString("00") + " : " + DateTime.Now.Month.ToString("00") + " : " + DateTime.Now.Year.ToString("00");
	}

	public override void updateTimersFast()
	{
		// Called every tick; setToColor's cache keeps this from restyling each frame.
		if(Tour.isThereActive("xana"))
			this.setToColor("gris");
		else
			this.setToColor("vert");
		
		if (T_Rvlp.incrementReach() && !this.graph.stopByDebug)
		{
			// milisecondes counts hundredths; once it reaches 0, either the countdown ends or a
			// second is borrowed.
			if (graph.milisecondes == 0)
			{
				if (graph.secondes == 0)
				{
					// End sequence: stop ticking, fade the loop out, pause, hide the cursor and
					// drop focus, then fade the white filter in over 2 s before onWhiteScreen.
					T_Rvlp.Stop();
					graph.rvlpBoucle.DOFade(0f, 0.5f);
					VarG.modePause = true;
					Cursor.visible = false;
					GameScene.switchFocusTo(null);
					GameScene.filtreR.color = new Color(1f, 1f, 1f, 0f);
					GameScene.filtreR.gameObject.SetActive(false);
					GameScene.filtreR.gameObject.SetActive(true);
					BanqueSonore.Instance.sourceRvlpExecution.Play();
					// The current mixer value must be saved before the -80 dB mute, or it could
					// not be restored.
					BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out savedVolume);
					BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
					GameScene.filtreR.DOFade(1f, 2f).OnComplete(this.onWhiteScreen);
				}
				else
				{
					// Borrowing a second: secondes 3 with 0 hundredths becomes 2 with 99.
					graph.milisecondes = 99;
					graph.secondes--;
					if (graph.secondes < 0)
					{
						graph.secondes = 0;
					}
				}
			}
			else
			{
				// Only this branch checks the freeze conditions, so a counter sitting exactly on a
				// whole second is not marked frozen.
				if (ActionsF.climSc.etatclim && !Tour.isThereActive("xana"))
				{
					isFreezed = false;
					// Subtracting deltaTime × 100 converts elapsed seconds into hundredths; a 0.02
					// s frame removes 2.
					graph.milisecondes -= Time.deltaTime * 100f;
					if (graph.milisecondes < 0f)
						graph.milisecondes = 0f;

					if (isVisible())
						graph.rvlpBoucle.mute = false;
				}
				else
				{
					isFreezed = true;
					graph.rvlpBoucle.mute = true;
				}
			}
			// Fires once when under 10 seconds remain: the loop fades up to 0.35 over 3 s and
			// animator layer 1 crossfades to the second animation.
			if (graph.secondes < 10 && !whitest)
			{
				whitest = true;
				graph.rvlpBoucle.DOFade(0.35f, 3);
				graph.MainAnm.CrossFade("RvlpGoesWhite_02", 0.5f, 1);
			}
			
			// Values are floored before two-digit formatting, so 99.7 hundredths shows as "99".
			graph.decomptesec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.secondes));
			graph.decomptemsec.text = string.Format("{0:00}", Mathf.FloorToInt(graph.milisecondes));
		}
	}

	public void gestionRetour(bool desactiver, float newSec)
	{
		// Energy is checked before it is sent; without enough energy only a grey message is shown
		// and the counter is left unchanged.
		if (Camps.liste[idCamp].energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.rvlp.maintien))
		{
			Camps.liste[idCamp].energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.rvlp.maintien, false);
			graph.milisecondes = 0f;
			// The counter restarts at newSec whole seconds with 0 hundredths.
			graph.secondes = newSec;
			if (!desactiver)
			{
				initDate();
				// The timer restarts only when etat is 1 or 2, and only when desactiver is false.
				if (etat == 1 || etat == 2)
				{
					T_Rvlp.Start();					
				}
			}
		}
		else
		{
			MSG.aff("pasAssezEnergie", MSGcolor.grey);
		}
	}
	public void setToColor(string colorName)
	{
		// A name matching no case still becomes currentColor, and the visuals are left as they
		// were.
		if (this.currentColor != colorName)
		{
			switch (colorName)
			{
				case "gris":
					this.graph.date.color = this.graph.grisText;
					this.graph.date.GetComponent<Outline>().effectColor = this.graph.grisTextOutline;
					this.graph.fond.color = this.graph.grisFond;
					this.graph.terre.color = this.graph.grisAnim;
					// Grey stops the animator and switches on the rd noise effect.
					this.graph.MainAnm.speed = 0f;
					this.graph.MainAnm.speed = 0f;
					this.graph.rd.enabled = true;
					this.graph.rd.strength = 0f;
					this.graph.rd.noiseAmount = 0.15f;
					this.graph.rd.noiseSpeed = 0.5f;
					this.graph.decomptesec.GetComponent<Outline>().effectColor = this.graph.grisTextOutline;
					this.graph.decomptemsec.GetComponent<Outline>().effectColor = this.graph.grisTextOutline;
					this.graph.pointsTXT.GetComponent<Outline>().effectColor = this.graph.grisTextOutline;
					break;
				case "orange":
					this.graph.date.color = this.graph.orangeText;
					this.graph.date.GetComponent<Outline>().effectColor = this.graph.orangeTextOutline;
					this.graph.fond.color = this.graph.orangeFond;
					this.graph.terre.color = this.graph.orangeAnim;
					// Orange runs the animator backwards.
					this.graph.MainAnm.speed = -1f;
					this.graph.rd.strength = 0f;
					this.graph.rd.noiseAmount = 0f;
					this.graph.rd.noiseSpeed = 0f;
					this.graph.rd.enabled = false;
					this.graph.decomptesec.GetComponent<Outline>().effectColor = this.graph.orangeTextOutline;
					this.graph.decomptemsec.GetComponent<Outline>().effectColor = this.graph.orangeTextOutline;
					this.graph.pointsTXT.GetComponent<Outline>().effectColor = this.graph.orangeTextOutline;
					break;
				case "vert":
					this.graph.date.color = this.graph.vertText;
					this.graph.date.GetComponent<Outline>().effectColor = this.graph.vertTextOutline;
					this.graph.fond.color = this.graph.vertFond;
					this.graph.terre.color = this.graph.vertAnim;
					this.graph.MainAnm.speed = 1f;
					this.graph.rd.enabled = false;
					this.graph.rd.enabled = true;
					this.graph.rd.strength = 0f;
					this.graph.rd.noiseAmount = 0f;
					this.graph.rd.noiseSpeed = 0f;
					this.graph.rd.enabled = false;
					this.graph.rd.enabled = true;
					this.graph.rd.enabled = false;
					this.graph.decomptesec.GetComponent<Outline>().effectColor = this.graph.vertTextOutline;
					this.graph.decomptemsec.GetComponent<Outline>().effectColor = this.graph.vertTextOutline;
					this.graph.pointsTXT.GetComponent<Outline>().effectColor = this.graph.vertTextOutline;
					break;
			}
			this.currentColor = colorName;
		}
	}
	#endregion

	#region ECA
	/// <summary>
	/// The filter is already fully opaque, so fading it to 1 again over 2 s acts as a hold before
	/// onWaitEnd.
	/// </summary>
	public void onWhiteScreen()
	{
		oneTimeRVLP = true;

		EndGameStats.timelineCreated++;
		// Closes the windows and resets the scene through the rvlp-specific reset calls while the
		// screen is white.
		ActionsF.closeAll_FromRvlp ();
		RAZ.by_rvlp();
		GameScene.filtreR.DOFade(1f, 2f).OnComplete(this.onWaitEnd);
	}

	public void onWaitEnd()
	{
		ActionsF.commandes.raz();
		// A 1 s fade-out of the white filter leads to onWhiteDisappearEnd.
		GameScene.filtreR.DOFade(0f, 1f).OnComplete(this.onWhiteDisappearEnd);
	}

	public void onWhiteDisappearEnd()
	{
		// Final step: ends the procedure, restores the saved mixer volume, unpauses, gives back
		// energy, closes this window and returns focus to the command window.
		GameScene.gProcedures.rvlp.terminer(true);
		BanqueSonore.Instance.mainAudioMixer.SetFloat ("VolumeFenetres", savedVolume);
		VarG.modePause = false;
		GameScene.filtreR.gameObject.SetActive(false);

		energieProfile.rendreEnergie (true, true);
        fermer();
		Cursor.visible = true;
		GameScene.switchFocusTo(ActionsF.commandes);
		ActionsF.commandes.raz ();
	}

	public bool hasMinimumSec()
	{
		// For example, 4.5 seconds returns false and 5 returns true.
		if (graph.secondes >= rvlpMinSec && graph.secondes <= rvlpMaxSec)
			return true;
		else
			return false;
	}
	
	public bool hasRVLP_one_Time()
	{
		Debug.Log("oneTimeRVLP " + oneTimeRVLP);
		return oneTimeRVLP;
	}
	#endregion

	public bool isInFadings()
	{
		return false;
	}
}
