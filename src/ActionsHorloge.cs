/*
 * Binds the clock window to its FHorlogePrefab component during initialisation, so that graph is
 * available to the rest of the class. The open, close and button hooks add no behaviour of their
 * own.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsHorloge : ActionsF
{
    public FHorlogePrefab graph;

    public ActionsHorloge(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }


    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FHorlogePrefab>();
    }

    public override void onOpenFinished()
    {
    }

    public override void onCloseStarted()
    {
        
    }

    public void BTN(uint num)
    {

    }
}
