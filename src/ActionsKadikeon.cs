/*
 * Kadikeon window whose animator runs at half speed once opening finishes and freezes when closing
 * starts. BTN plays the button sound, then button 0 executes the city map through
 * ActionsF.carteVille.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsKadikeon : ActionsF
{
    public FKadikeonPrefab graph;
    public bool modele3Dplay = true;

    public ActionsKadikeon(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
	bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	: base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FKadikeonPrefab>();
    }

    public override void onOpenFinished()
    {
        graph.anim.speed = .5f;
    }

    public override void onCloseStarted()
    {
        graph.anim.speed = 0;
    }

    public void BTN(uint num)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonKadikeonButton);
        switch (num)
        {
            case 0:
                ActionsF.carteVille.execution();
                break;
            // Button 1 and every other number show the same unavailable-in-this-version message.
            case 1:
                MSG.aff("indispoVersion", MSGcolor.grey);
                break;
            default:
                MSG.aff("indispoVersion", MSGcolor.grey);
                break;
        }
    }
}
