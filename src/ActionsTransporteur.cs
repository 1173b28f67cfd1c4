/*
 * Binds a transporter window to its FTransporteurPrefab when initialised. majAffichageTerritoires
 * hides each territory object in its private list, getdestinationCoords returns 0 for any input,
 * and the other methods have empty bodies.
 */
using UnityEngine;

public class ActionsTransporteur : ActionsF
{
	public ActionsTransporteur(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
	{
	}

	public FTransporteurPrefab graph;

	public bool autoFermeture;

	private System.Collections.Generic.List<Territoire> graphTerritoiresLISTE = new System.Collections.Generic.List<Territoire>();

	public override void initialisation(FContentPrefab fenetreGameObject)
	{
		graph = fenetreGameObject.GetComponent<FTransporteurPrefab>();
	}

	public void majAffichageTerritoires()
	{
		// Only the objects are deactivated; the list itself is left unchanged, so a later call
		// hides the same objects again.
		foreach (Territoire territoire in graphTerritoiresLISTE)
		{
			territoire.gameObject.SetActive(false);
		}
	}

	public void majDot()
	{
	}

	public void endAnim()
	{
	}

	public int getdestinationCoords(Territoire destination, int XorY)
	{
		return 0;
	}

	public void envoyer(Territoire origine, Territoire destination, bool isThereMoreToCarthage)
	{
	}
}
