/*
 * Hopper journal window tied to the decryption window. Closing it also closes journalDecrypt
 * whenever that window's etat is not 0. isReadyForReading reports the decryptEnded flag.
 * barresListe and indexBarre are public fields that this class does not read.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ActionsJournalHopper : ActionsF
{
    public FJournalHopperPrefab graph;

    public List<GameObject> barresListe = new List<GameObject>();
    public int indexBarre = 0;

    public bool decryptEnded = false;

    public ActionsJournalHopper(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FJournalHopperPrefab>();
    }

    public override void onOpenFinished()
    {
    }

    /// <summary>
    /// Closing this window while the decryption window is not in state 0 closes that window too.
    /// </summary>
    public override void onCloseStarted()
    {
        if (ActionsF.journalDecrypt.etat != 0)
        {
            ActionsF.journalDecrypt.fermer();
        }
    }
    public override void onCloseFinished()
    {
    }

    public void checkBlocage()
    {
    }

    public bool isReadyForReading()
    {
        // Returns decryptEnded as it is; nothing in this class sets it to true.
        if (decryptEnded)
            return true;
        else
            return false;
    }
}
