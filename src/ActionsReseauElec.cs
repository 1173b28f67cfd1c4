/*
 * Tracks a power-grid charge, decompte, from 0 to 100 with two timers built with 10 and 0.1. While
 * XANA has a PowerPlantOverload attack, each T_charge tick adds 1, and reaching 100 ends the game.
 * Without that attack, charging switches to T_decharge, each tick of which removes 1 and closes
 * the window at 0. updateM redraws the animation, which turns red from 50, along with the text and
 * the gauge.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsReseauElec : ActionsF
{
	public FReseauElecPrefab graph;

	public float decompte;

	public MainTimer T_charge = new MainTimer(10f);

	public MainTimer T_decharge = new MainTimer(0.1f);

	public ActionsReseauElec(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
	}

	public override void onCloseFinished()
	{
	}

	public override void onOpenStarted()
	{
		this.updateM();
	}

	public void activerCharge()
	{
		Debug.LogWarning("///////////////////////////////activerCharge////////////////////");
		// The discharge timer is stopped first, so only one timer runs at a time.
		this.T_decharge.Stop();
		this.T_charge.Start();
	}

	public override void raz()
	{
		this.decompte = 0f;
		this.T_charge.Stop();
		this.T_decharge.Stop();
	}

	public void desactiverCharge()
	{
		this.T_charge.Stop();
		this.T_decharge.Start();
	}

	public override void updateTimersFast()
	{
		if (this.T_decharge.incrementReach())
		{
			// A charge of 1 or less goes straight to 0, stops discharging and closes the window.
			// For example, 1.0 closes on this tick.
			if (this.decompte <= 1f)
			{
				this.decompte = 0f;
				this.T_decharge.Stop();
				this.fermer();
			}
			else
			{
				this.decompte -= 1f;
				if (this.isOpen(false))
				{
					this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
				}
			}
			this.updateM();
		}
		if (this.T_charge.incrementReach())
		{
			if (Camps.xana.hasAttackOfType(TypeAttaque.PowerPlantOverload))
			{
				// Example: at 98 a tick gives 99. The next tick finds 99, sets 100, stops both
				// timers and ends the game.
				if (this.decompte >= 99f)
				{
					this.decompte = 100f;
					this.T_charge.Stop();
					this.T_decharge.Stop();
					GameScene.gameOver(MSG.getWord("gameOver_explosion"), true, false);
				}
				else
				{
					this.decompte += 1f;
					this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
				}
			}
			else
			{
				// Once the attack is gone, the charge starts draining instead of growing.
				this.desactiverCharge();
			}
			this.updateM();
		}
	}

	public void updateM()
	{
		if (this.decompte >= 50f)
		{
			this.graph.animator.Play("elecLoopLinesRed");
		}
		else
		{
			this.graph.animator.Play("elecLoopLines");
		}
		this.majTXT();
	}

	public void majTXT()
	{
		// The "00" format pads to two digits, so 5 shows as "05" and 100 as "100". The gauge's y
		// scale is decompte/100, so 50 gives 0.5.
		this.graph.chargeTXT.text = string.Format("{0:00}", this.decompte);
		this.graph.chargeJauge.transform.localScale = new Vector3(1f, this.decompte / 100f, 1f);
	}
}
