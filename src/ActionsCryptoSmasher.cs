/*
 * Runs the crypto smasher window, which spends energy to reveal a five-digit code one digit at a
 * time and then unlocks either satellite control or the current inhibitor. configurer checks the
 * target's state and the energy, records configurationID and calls calculer, which starts
 * T_Crypto. On each tick, updateTimersFast scrambles the unsettled digits and settles the next one
 * every ten ticks. endCalcul is reached when all five digits are settled or when tryValidateDirect
 * gets the right code; it applies the unlock, returns the energy and ends the procedure. The code,
 * its progress and the energy profile are static, so every instance shares them.
 */
using UnityEngine;
using UnityEngine.UI;
public class ActionsCryptoSmasher : ActionsF
{	
	public FCryptoSmasherPrefab graph;

	public static string currentCode = "00000";
	public static int configurationID;

	public MainTimer T_Crypto = new MainTimer(0.09f);
	public static EnergieNeeder energieProfile;
	//VARS
	static int numeroChiffreEnCalcul;
	static int index;

	//INIT
	public ActionsCryptoSmasher(string REFfcp="", float crdX=0, float crdY=0, string Nfenetre="unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {

	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		//INSIDE
		graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
		energieProfile = new EnergieNeeder("cryptosmasher", 0);
		graph.init();
		graph.crypto3D.SetActive(false);
	}

	public override void onCloseFinished()
	{
		energieProfile.rendreEnergie();
		T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.stopper(true);
		// Every digit image is reset to the s0 sprite, so the next opening starts from a uniform
		// display.
		foreach (Image i in graph.listeChiffres) 
		{
			i.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0");
		}
		graph.animCrypto.Play("cryptoIdle");
		graph.animTexte.speed = 0f;
		graph.crypto3D.SetActive(false);
	}

	public override void onOpenStarted()
	{
		graph.crypto3D.SetActive(true);
		graph.animTexte.Play("locatorTextAnm", -1, 0f);
		graph.animTexte.speed = 0f;

		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoInit);
		foreach (Image i in graph.listeChiffres) 
		{
			i.sprite = SpriteSheet.getByName(GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0");
		}
	}

	public void tryValidateDirect(string a) {
		if (GameScene.gProcedures.cryptosmasher.etat == true) {
			// This is only checked while the procedure is active, which calculer switches on. A
			// typed value must equal currentCode exactly, and a match skips the rest of the
			// animation.
			if (a == currentCode) {
				endCalcul();
			} else {
				MSG.aff ("valeurIncorrecte", MSGcolor.red);
				ActionsAnomalie.executionMultiple ("invalidateCodeCrypto");
			}
		} else { GameScene.gProcedures.cryptosmasher.msg_pas_init(); }
	}

	public void configurer(int conf)
	{
		if (ActionsF.cryptoSmasher.etat == ETAT.FERME) 
		{GameScene.gProcedures.cryptosmasher.msg_pas_init();
		}
		else 
		{
			// Only configurations 1 and 2 are handled; any other value does nothing.
			switch (conf) 
			{
			case 1:
				if (ActionsF.satControl.etat == ETAT.OUVERT) 
				{
						if (ActionsF.satControl.debloquage == false) 
						{
							if (askForEnergie()) 
							{
								// Energy is sent before calculer starts and is returned in
								// endCalcul or onCloseFinished.
								Camps.jeremie.energieMANAGER.sendTo (energieProfile, DepensesEnergetiques.cryptoSmasher.maintien, false);
								configurationID = conf;
								calculer ();
							} else {
								MSG.aff ("pasAssezEnergie", MSGcolor.grey);
							}
						} else {
							MSG.aff ("controleSatDejaDebloq", MSGcolor.grey);
						}
				} else {
					MSG.aff ("controleSatPasOuvert", MSGcolor.grey);
				}

				break;
			case 2:		
				if (GameScene.gProcedures.inhibiteurs.isActivated()) 
				{
					if (ActionsF.inhibiteurs.t.inhbiteursActifs == true) 
					{
							if (askForEnergie ()) {	
								Camps.jeremie.energieMANAGER.sendTo (energieProfile, DepensesEnergetiques.cryptoSmasher.maintien, false);							
								configurationID = conf;
								calculer ();
							} else {
								MSG.aff ("pasAssezEnergie", MSGcolor.grey);
							}
					} else {
						MSG.aff ("inhibDejaDesactives", MSGcolor.grey);
					}
				} else {GameScene.gProcedures.inhibiteurs.msg_pas_init();}
				break;
			}
		}
	}

	public void calculer()
	{
		currentCode = "50618";
		GameScene.gProcedures.cryptosmasher.initialiser();
		// Resetting both counters restarts the reveal from the first digit.
		index = 0;
		numeroChiffreEnCalcul = 0;
		graph.animTexte.speed = 1f;
		graph.animTexte.Play("locatorTextAnm", -1, 0f);
		graph.animCrypto.Play("cryptoAnm", -1, 0f);
		T_Crypto.Start();
	}

	public override bool askForEnergie()
	{
		return (Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.cryptoSmasher.maintien));
	}
	public override void updateTimersFast()
	{
		if (T_Crypto.incrementReach()) {
			int d;
			// Digits before numeroChiffreEnCalcul are already settled and keep their o sprite;
			// each of the rest gets a random s sprite on every tick.
			for (int a = 0; a < graph.listeChiffres.Count; a++) {
				if (a >= numeroChiffreEnCalcul) {										
					d = Random.Range (0, 10);
					graph.listeChiffres [a].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s" + d);
				}
			}
			// A second pass gives each unsettled digit a one-in-ten chance of showing the b0
			// sprite instead.
			for (int b = 0; b < graph.listeChiffres.Count; b++) {
				d = Random.Range (0, 10);
				if (b >= numeroChiffreEnCalcul) { if (d == 0) {
					    graph.listeChiffres [b].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp, "sps_cryptoNumbers_b" + d);
					}
				}
			}


			// Digit k settles when index reaches 10k+10: digit 0 at index 10, digit 1 at 20, up to
			// digit 4 at 50. Starting from index 0, the full code therefore takes 51 ticks. The
			// settled digit shows the o sprite for the matching character of currentCode.
			if (index >= numeroChiffreEnCalcul * 10 + 10) {
				d = Random.Range (0, 10);
				graph.listeChiffres [numeroChiffreEnCalcul].sprite = SpriteSheet.getByName (GameScene.cryptoNumber_sp, "sps_cryptoNumbers_o" + currentCode.Substring (numeroChiffreEnCalcul, 1));
				numeroChiffreEnCalcul++;
				// The fifth digit plays no confirm sound; endCalcul plays the completion sound
				// instead.
				if (numeroChiffreEnCalcul != 5) {
					ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCryptoConfirm);
				}
			} else {
				ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonCryptoBip);
			}
			if (numeroChiffreEnCalcul == 5) {
				endCalcul ();
			} else {
				index++;
			}
		}
	}

	public void endCalcul()
	{
		Debug.Log ("endCalcul");
		graph.animCrypto.Play("cryptoIdle", -1, 0f);
		graph.animTexte.speed = 1f;
		graph.animTexte.Play("locatorTextIdleBlink");
		ActionsF.cryptoSmasher.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
		// configurationID, set in configurer, picks what is unlocked: 1 unlocks satellite control,
		// 2 the current inhibitor.
		switch (configurationID) {
		case 1:
			ActionsF.satControl.debloquer();
			break;
		case 2:
			ActionsF.inhibiteurs.unlockCurrent();
			break;
		}
		energieProfile.rendreEnergie();
		// Stopping the timer keeps updateTimersFast from ticking again after the fifth digit.
		T_Crypto.Stop();
		GameScene.gProcedures.cryptosmasher.terminer(true);
	}



}
