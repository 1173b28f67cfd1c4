/*
 * Runs a scroll-locked web page whose position index moves between 0 and 2 through up and down.
 * Opening the window starts the spiral procedure and closing it stops that procedure.
 * ouvrirControleSatellite opens the satellite control window, ends the spiral procedure and closes
 * this window, but only from position 2.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// script pour le satweb
/// </summary>
public class ActionsSatWeb : ActionsF
{
	public FSatWebPrefab graph;
	public int positionID;

	#region RGIES

	public ActionsSatWeb(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
		: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		this.graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
	}

	public override void onOpenStarted()
	{
		this.positionID = 0;
		// Scrolling is disabled and the content is placed at y -454; positionID tracks position
		// instead.
		this.graph.contentToScroll.GetComponent<ScrollRect>().vertical = false;
		this.graph.contentToScroll.transform.localPosition = new Vector2(this.graph.contentToScroll.transform.localPosition.x, -454f);
	}

	public override void onOpenFinished()
	{
		GameScene.gProcedures.spiraleWeb.initialiser();
	}

	public override void onCloseFinished()
	{
		this.positionID = 0;
		GameScene.gProcedures.spiraleWeb.stopper(true);
	}

	public void ouvrirControleSatellite()
	{
		if (this.etat == 1u)
		{
			// From positions 0 and 1 the call does nothing; the message appears only when etat is
			// not 1.
			if (this.positionID == 2)
			{
				ActionsF.satControl.ouvrir();
				GameScene.gProcedures.spiraleWeb.terminer(true); // Spirale
				this.fermer();
			}
		}
		else
		{
			GameScene.gProcedures.msg_pas_init_sansNom();
		}
	}

	public void up()
	{
		if (this.etat != 0u && this.positionID > 0)
		{
			this.positionID--;
		}
	}

	public void down()
	{
		if (this.etat != 0u && this.positionID < 2)
		{
			this.positionID++;
		}
	}
	#endregion
}
