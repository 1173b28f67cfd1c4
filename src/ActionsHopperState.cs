/*
 * Binds the hopper-state window to its FHopperStatePrefab component during initialisation; nothing
 * else is added to ActionsF.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsHopperState : ActionsF
{
    public FHopperStatePrefab graph;


    public ActionsHopperState(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FHopperStatePrefab>();

    }
}
