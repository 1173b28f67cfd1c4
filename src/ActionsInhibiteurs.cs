/*
 * Runs the inhibitor-unlock window for one tower t. setTowerAndExecute stores t before the window
 * executes, because onOpenStarted reads t.inhbiteursActifs. Opening plays the full intro if the
 * inhibitors are active and the fast unlock if not, while the window scales from 2 to 1 over 3
 * seconds. unlockCurrent plays the unlock animation and raises unlockInProgress, which blocks both
 * closeIfPossible and tower changes. unlockEnd then disables the tower's inhibitors, clears the
 * flag and closes.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsInhibiteurs : ActionsF
{
    public FInhibiteursPrefab graph;

    public Tour t = null;

    public bool init = false;

    public ActionsInhibiteurs(string REFfcp = "", float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0)
	    : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    { }

    /// <summary>
    /// Static, so the flag is shared by every instance; initialisation, opening and the start of
    /// closing all reset it to false.
    /// </summary>
    public static bool unlockInProgress = false;

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
        // etape is reset to 0 only on the first initialisation; later initialisations keep its
        // value.
        if (!init)
        {
            etape = 0;
            init = true;

        }
        unlockInProgress = false;
    }

    public void closeIfPossible()
    {
        if(unlockInProgress == false)
            fermer();
    }

    public override void onOpenStarted()
    {
        unlockInProgress = false;

        GameScene.gProcedures.inhibiteurs.initialiser();
        graph.ensemble.transform.localScale = new Vector3(2.0F, 2.0F, 2.0F);
        graph.indexCurrentObj = 0;
        graph.indexCurrentObj = 0;
        toutBloquer();
        if (t.inhbiteursActifs == true)
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
            graph.start("Init");
        }
        else
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
            graph.start("UnlockFast", true);
        }


        graph.ensemble.transform.DOScale(1, 3);

        // A non-zero etape makes the inhibitor procedure post its already-initialised message
        // after the animation starts.
        if (etape != 0)
            GameScene.gProcedures.inhibiteurs.msg_deja_init();
    }

    public override void onCloseStarted()
    {
        unlockInProgress = false;
        GameScene.gProcedures.inhibiteurs.terminer(true);
    }
    public override void onCloseFinished()
    {
        t = null;
    }

    public void toutBloquer()
    {
    }

    public void unlockCurrent()
    {
        if (isOpen())
        {
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
            unlockInProgress = true;
            graph.start("Unlock");
        }
    }

    public void unlockEnd()
    {
        // The tower's inhibitors are disabled before the flag is cleared and the window closes;
        // onCloseFinished later sets t to null.
        t.desactiverInhibiteurs();
        unlockInProgress = false;
        fermer();
    }

    public void setTowerAndExecute(Tour newTower)
    {
        if (unlockInProgress)
        {
            MSG.aff2(MSG.getWord("indispo") + ": " + MSG.getWord("unlockProgress"), MSGcolor.blue);
        }
        else if (newTower.isActivatedBy("jeremie"))
        {
            t = newTower;
            ActionsF.inhibiteurs.execution();
        }
        else
        {
            MSG.aff("towerActivationNeeded", MSGcolor.grey);
        }
    }
        

    private void timerHandlerD()
    {
        fermer();
    }
    private void activerBloc(GameObject mc)
    {
    }
    private void activerClef(GameObject mc)
    {
    }
    private void desactiverClef(GameObject mc)
    {
    }
    private void desactiverBloc(GameObject mc)
    {
    }
}
