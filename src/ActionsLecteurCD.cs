/*
 * Drives the CD-drive window, which picks one program from ProgramsTypes, opens that program's
 * window and animates a spinning disc and a progress bar while prepending status lines to a log
 * text. Most of the work goes through switchprogramme, which does nothing but show a message until
 * the cdprog procedure's etat is true. A call that names the running program, or names nothing,
 * closes the running program's window and clears the selection. Any other call records the new
 * program and launches it. programSelected is shared state: the materialization window reads it
 * when it closes, and closing this window routes through desactivation and switchprogramme.
 */
using UnityEngine;

public enum ProgramsTypes
{
	nothing,
	mataelita,
	cloneaelita,
	reboot,
	firewall
}

public class ActionsLecteurCD : ActionsF
{
	public FLecteurCDPrefab graph;

	/// <summary>
	/// The program currently launched from this drive. It is set back to nothing on every open and
	/// whenever switchprogramme toggles a program off.
	/// </summary>
	public ProgramsTypes programSelected;

	public ActionsLecteurCD(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		// Links this window to the cdprog procedure. Its etat gates every call to switchprogramme.
		this.procedureLink = GameScene.gProcedures.cdprog;
	}

	public override void onOpenStarted()
	{
		this.programSelected = ProgramsTypes.nothing;
		// A normalized time of 1 with speed 0 freezes the disc on its last frame. A time of 0 with
		// speed 0 freezes the bar on its first frame. activation starts both again.
		this.graph.cdTournant.Play("cdTourneAnm", -1, 1f);
		this.graph.cdTournant.speed = 0f;
		this.graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		this.graph.cdBarre.speed = 0f;
		this.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = this.graph.fond1;
		this.graph.cdBlocBleu.SetActive(false);
		this.graph.cdOnde.SetActive(false);
		// Each new status line goes in front of the existing text, so the newest line shows first.
		this.graph.cdText.text = ".............................................................. LOADING CD PROGRAMS LOADER..............................................................." + "\n" + this.graph.cdText.text;
	}

	public override void onOpenFinished()
	{
		// The procedure is initialised only after the open animation ends.
		GameScene.gProcedures.cdprog.initialiser();
	}

	public override void onCloseStarted()
	{
		this.desactivation();
		// The materialization window is also closed here directly. desactivation only closes the
		// window that matches programSelected, and only while cdprog.etat is true.
		if (ActionsF.matAelita.isOpen(false))
		{
			ActionsF.matAelita.fermer();
		}
	}

	public override void onCloseFinished()
	{
		// The procedure is ended only after the close animation has finished.
		GameScene.gProcedures.cdprog.terminer(true);
	}

	public void activation()
	{
		// Restarts the disc and the bar from their first frame at normal speed.
		this.graph.cdTournant.Play("cdTourneAnm", -1, 0f);
		this.graph.cdTournant.speed = 1f;
		this.graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		this.graph.cdBarre.speed = 1f;
	}

	public void desactivation()
	{
		// The selection is cleared first, so the running program's window closes before the
		// animations are reset. Unlike onOpenStarted, this method leaves the bar playing from its
		// start.
		this.switchprogramme(ProgramsTypes.nothing);
		this.graph.cdTournant.Play("cdTourneAnm", -1, 1f);
		this.graph.cdTournant.speed = 0f;
		this.graph.cdBarre.speed = 1f;
		this.graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		this.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = this.graph.fond1;
		this.graph.cdBlocBleu.SetActive(false);
		this.graph.cdOnde.SetActive(false);
		this.graph.cdText.text = ".............................................................. DESACTIVATING PROGRAM..............................................................." + "\n" + this.graph.cdText.text;
	}

	public void affichePasAssezEnergie()
	{
	}

	/// <summary>
	/// Example: with firewall selected, switchprogramme(firewall) closes the cadenas window, logs
	/// "NULL" and clears the selection. With nothing selected, switchprogramme(mataelita) logs the
	/// loading line, calls matAelita.execution(true) and starts the animations.
	/// </summary>
	public void switchprogramme(ProgramsTypes pt = ProgramsTypes.nothing)
	{
		if (GameScene.gProcedures.cdprog.etat)
		{
			// The switch reads programSelected before it is cleared, so the window being
			// closed is the old program's.
			if (this.programSelected == pt || pt == ProgramsTypes.nothing)
			{
				switch (this.programSelected)
				{
				case ProgramsTypes.mataelita:
					ActionsF.matAelita.fermer();
					break;
				case ProgramsTypes.reboot:
					ActionsF.reboot.fermer();
					break;
				case ProgramsTypes.cloneaelita:
					ActionsF.clonageLG.fermer();
					break;
				case ProgramsTypes.firewall:
					ActionsF.cadenas.fermer();
					break;
				}
				this.graph.cdText.text = ".............................................................. PROGRAM SWITCH: NULL..............................................................." + "\n" + this.graph.cdText.text;
				this.programSelected = ProgramsTypes.nothing;
			}
			else
			{
				// The new program is recorded before it is launched, so it stays selected even
				// when the reboot case below declines to start.
				this.programSelected = pt;
				if (pt != ProgramsTypes.nothing)
				{
					switch (pt)
					{
					case ProgramsTypes.mataelita:
						this.graph.cdText.text = ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM..............................................................." + "\n" + this.graph.cdText.text;
						ActionsF.matAelita.execution(true);
						break;
					case ProgramsTypes.cloneaelita:
						this.graph.cdText.text = ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM..............................................................." + "\n" + this.graph.cdText.text;
						ActionsF.clonageLG.execution(true);
						break;
					case ProgramsTypes.reboot:
						// A reboot needs dispo to be true. It is also refused, with a FAILED line
						// and a blue message, while the rvlp procedure is activated.
						if (ActionsF.reboot.dispo)
						{
							this.graph.cdText.text = ".............................................................. LOADING REBOOT ENHANCER PROGRAM..............................................................." + "\n" + this.graph.cdText.text;
							if (GameScene.gProcedures.rvlp.isActivated())
							{
								this.graph.cdText.text = "..............................................................FAILED" + "\n" + this.graph.cdText.text;
								MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("procedure") + " " + MSG.getWName("rvlp") + " " + MSG.getWord("init"), MSGcolor.blue);
							}
							else
							{
								ActionsF.reboot.lancer();
							}
						}
						else
						{
							MSG.aff("indispo", MSGcolor.grey);
						}
						break;
					case ProgramsTypes.firewall:
						this.graph.cdText.text = ".............................................................. LOADING FIREWALL PROGRAM..............................................................." + "\n" + this.graph.cdText.text;
						ActionsF.cadenas.execution(true);
						break;
					}
					// Runs for every program that is not nothing, including a reboot that was
					// refused above.
					this.activation();
				}
				else
				{
					if (this.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != this.graph.fond1)
					{
						this.graph.cdText.text = ".............................................................. DESACTIVATE ALL PROGRAMS..............................................................." + "\n " + this.graph.cdText.text;
						this.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = this.graph.fond1;
					}
					this.desactivation();
				}
			}
		}
		else
		{
			// The selection stays as it was; the procedure only shows its not-initialised message.
			GameScene.gProcedures.cdprog.msg_pas_init();
		}
	}
}
