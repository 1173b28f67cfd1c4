/*
 * Declares a window action class that only passes its constructor arguments through to ActionsF.
 */
using UnityEngine;

public class ActionsEnergiser : ActionsF
{
    public ActionsEnergiser(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	    : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }
}
