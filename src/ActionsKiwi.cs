/*
 * Kiwi help window: ButtonHelp is initialised when opening starts, and the bark sound plays once
 * opening finishes. The sound goes through the audio source of the static ActionsF.kiwi instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsKiwi : ActionsF
{
    public FKiwiPrefab graph;
    public bool init = false;

    public int pageActuelle = 1;

    public ActionsKiwi(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FKiwiPrefab>();
    }

    public override void onOpenStarted()
    {
        ButtonHelp.initialisation();
    }
    public override void onOpenFinished()
    {
        ActionsF.kiwi.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonHelpKiwiBark);
    }
}
