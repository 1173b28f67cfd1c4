/*
 * Holds the hopper-encryption window's FHopperEncryptPrefab component and an animEncryptEnded
 * flag. The flag is reset to false once the window has finished closing, so each new opening
 * starts with it cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsHopperEncrypt : ActionsF
{
    public FHopperEncryptPrefab graph;

    public bool animEncryptEnded = false;

    public ActionsHopperEncrypt(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FHopperEncryptPrefab>();
    }
    public override void onOpenFinished()
    {
    }

    public override void onCloseFinished()
    {
        animEncryptEnded = false;
    }

    public void waitToClose()
    {
    }
}
