/*
 * Opens the laser-arrow recharge window at most once per virtualization. execution refuses with a
 * message if the window is already open, if VarG.odd is not virtualized, or if a recharge was
 * already used. The animator is taken from GameScene.flecheLaserAnm; it is hidden at
 * initialisation and after closing, and shown with the charge animation while opening.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsFlecheLaser : ActionsF
{
    public FFlechelaserPrefab graph;
    public int avancement;

    /// <summary>
    /// Set on the first accepted recharge; nothing in this class sets it back to false, so later
    /// calls only show the single-recharge message.
    /// </summary>
    public bool appel_1_fois_par_virt;

    public ActionsFlecheLaser(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
        : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FFlechelaserPrefab>();
        graph.anim = GameScene.flecheLaserAnm;
        graph.anim.gameObject.SetActive(false);
    }

    public override void onOpenStarted()
    {
        graph.anim.gameObject.SetActive(true);
        graph.anim.Play("flecheLaserCharge", -1, 0);
    }

    public override void onCloseFinished()
    {
        graph.anim.gameObject.SetActive(false);
    }

    public override void execution(bool withErrorMessage = true)
    {
        if (!isOpen())
        {
            if (VarG.odd.isVirt())
            {
                if (!appel_1_fois_par_virt)
                {
                    appel_1_fois_par_virt = true;
                    // The window is opened through the static ActionsF.flecheLaser instance.
                    ActionsF.flecheLaser.ouvrir();
                }
                else
                {
                    MSG.aff("uneSeuleRechargeFleches", MSGcolor.grey);
                }
            }
            else
            {
                MSG.aff2("Odd " + MSG.getWord("pasVirt"), MSGcolor.grey);
            }
        }
        else
        {
            MSG.affDEJAouvert(string.Empty, MSGcolor.blue);
        }
    }
}
