/*
 * Runs a one-time reboot. lancer fades the screen to black and hands off through DOTween
 * callbacks: onBlackScreen, then onWaitEnd, then onBlackDisappearEnd. During the black screen,
 * virtualized warriors under XANA control are xanatified, the window volume is muted and the Lyoko
 * connection is reconnected, and at the end the window opens. A second attempt shows the
 * "rebootImpoTime" anomaly instead. Closing the window plays a glitch, shows the cursor, returns
 * focus to commandes and clears the CD drive's selection.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsReboot : ActionsF
{
	public FRebootPrefab graph;

	/// <summary>
	/// Set only in onBlackScreen and cleared by razRVLP; lancer refuses to start while it is true.
	/// </summary>
	public bool utilisationDejaFaite;

	private bool running;

	/// <summary>
	/// The CD drive reads this before it lets a reboot launch.
	/// </summary>
	public bool dispo = true;

	/// <summary>
	/// Holds the mixer's "VolumeFenetres" value between the mute in onBlackScreen and its restore
	/// in onBlackDisappearEnd.
	/// </summary>
	private float savedVolume = 1f;

	public ActionsReboot(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FRebootPrefab>();
		this.razRVLP();
	}

	public void razRVLP()
	{
		this.utilisationDejaFaite = false;
		this.running = false;
	}

	public override void onCloseFinished()
	{
		GameScene.animCamGlitch();
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootDistorsion);
		this.running = false;
		Cursor.visible = true;
		GameScene.switchFocusTo(ActionsF.commandes);
	}

	public override void onCloseStarted()
	{
		ActionsF.lecteurCD.switchprogramme(ProgramsTypes.nothing);
	}

	public bool isRunning()
	{
		return this.running;
	}

	public override void onOpenStarted()
	{
		this.graph.MainAnm.speed = 1f;
		// Speed 1, then Play at time 0, then speed 0 leaves the animation frozen on its first
		// frame until onOpenFinished sets the speed back to 1.
		this.graph.MainAnm.Play("RebootAnm", -1, 0f);
		this.graph.MainAnm.speed = 0f;
	}

	public override void onOpenFinished()
	{
		this.graph.MainAnm.speed = 1f;
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonRebootCharge);
	}

	public void lancer()
	{
		Debug.Log("LANCER");
		if (!this.utilisationDejaFaite)
		{
			Debug.Log("LANCERsuite");
			this.running = true;
			BanqueSonore.Instance.sourceBruitagesMenu.PlayOneShot(BanqueSonore.Instance.sonRebootShutdown);
			VarG.modePauseRebootRVLP = true;
			Cursor.visible = false;
			GameScene.filtreR.gameObject.SetActive(true);
			GameScene.filtreR.color = Color.black;
			// A zero-length fade sets alpha to 0 at once, so the one-second fade starts from fully
			// transparent.
			GameScene.filtreR.DOFade(0f, 0f);
			// Timing: 1 second to black, a 2-second fade from 1 to 1 that acts as a hold, then 2
			// seconds back to clear, 5 seconds in all.
			GameScene.filtreR.DOFade(1f, 1f).OnComplete(new TweenCallback(this.onBlackScreen));
			GameScene.switchFocusTo(null);
		}
		else
		{
			ActionsAnomalie.executionMultiple("rebootImpoTime");
		}
	}

	public void onBlackScreen()
	{
		this.utilisationDejaFaite = true;
		foreach (LyokoGuerrier current in LyokoGuerrier.liste)
		{
			if (current.isVirt() && current.controleXana)
			{
				current.xanatifier(true);
			}
		}
		BanqueSonore.Instance.mainAudioMixer.GetFloat("VolumeFenetres", out this.savedVolume);
		// Setting -80 dB on the mixer parameter silences window sounds during the black screen.
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
		ActionsF.connexionLyoko.connexionFromReboot(false);
		GameScene.filtreR.DOFade(1f, 2f).OnComplete(new TweenCallback(this.onWaitEnd));
	}

	public void onWaitEnd()
	{
		BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonRebootRelance);
		GameScene.filtreR.DOFade(0f, 2f).OnComplete(new TweenCallback(this.onBlackDisappearEnd));
	}

	public void onBlackDisappearEnd()
	{
		BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", this.savedVolume);
		GameScene.filtreR.gameObject.SetActive(false);
		ActionsF.connexionLyoko.connexionFromReboot(true);
		VarG.modePauseRebootRVLP = false;
		// The reboot window opens only once the whole fade sequence has ended.
		this.execution(true);
	}
}
