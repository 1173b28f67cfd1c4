/*
 * Manages a timed clone guide and its optional auto-movement. confirmerCreation makes the clone
 * only when none exists and VarG.aelita is virtualised, setting stabilité to 1 and
 * cloneAelita_etat to 2. After that, switchMove pays or returns the maintien energy. updateTimers
 * drains stabilité. endClone returns energy, devirtualises the clone and closes the window.
 */
using UnityEngine;

public class ActionsClonageLG : ActionsF
{
    public FClonageLGPrefab graph;
    /// <summary>
    /// Set to 1 on open and to 2 once a clone exists; switchMove acts only at 2.
    /// </summary>
    public int cloneAelita_etat;
    public bool deplacementAuto;
    public EnergieNeeder energieProfile;
    public LyokoGuide lg = null;
    /// <summary>
    /// Drops by 0.01 per unpaused updateTimers call, so starting from 1 the clone times out after
    /// roughly 100 calls.
    /// </summary>
    private float stabilité = 1f;

    public ActionsClonageLG(
        string REFfcp = "", float crdX = 0,
        float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0,
        int sizeY = 0) :
        base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        this.graph = fenetreGameObject.GetComponent<FClonageLGPrefab>();
        energieProfile = new EnergieNeeder("ia clone", 0, string.Empty);
    }

    public void moveControl()
    {
        switchMove();
    }

    public override void raz()
    {
    }

    public void switchMove()
    {
        // Needs both a nonzero clonageLG state and a created clone; otherwise the press does
        // nothing.
        if ((clonageLG.etat != 0) && (cloneAelita_etat == 2))
        {
            // A second press while auto-move is on gives the energy back and turns auto-move off.
            if (deplacementAuto)
            {
                energieProfile.rendreEnergie(true, true);
                deplacementAuto = false;
            }
            else if (Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.iaClone.maintien))
            {
                Camps.jeremie.energieMANAGER.sendTo(energieProfile, DepensesEnergetiques.iaClone.maintien, false);
                deplacementAuto = true;
                MSG.aff("activMoveClone", MSGcolor.blue);
            }
            else
            {
                MSG.aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }

    public override void onOpenStarted()
    {
        this.cloneAelita_etat = 1;
    }

    public override void onOpenFinished()
    {
    }

    public override void onCloseStarted()
    {
        lecteurCD.switchprogramme(ProgramsTypes.nothing);
        endClone(true);
        this.raz();
    }

    public void moveControlButton()
    {

    }

    public void confirmerCreation()
    {
        // A result of 999 is treated as no clone_aelita guide, so only one clone exists at a time.
        if (LyokoGuide.identifierGuide("clone_aelita") == 999)
        {
            if (VarG.aelita.isVirt())
            {
                lg = LyokoGuide.create("clone_aelita", CRDManager.c("aelita"), 0, true);
                this.stabilité = 1f;
                this.cloneAelita_etat = 2;
                MSG.aff("cloneCreate", MSGcolor.blue);
            }
            else
            {
                MSG.aff("cloneErreur", MSGcolor.grey);
                // With no virtualised source the clone is refused, and endClone(false) closes the
                // window.
                endClone(false);
            }
        }
        else
        {
            MSG.aff("cloneErreur2", MSGcolor.grey);
        }
    }

    public override void updateTimers()
    {
        if (VarG.modePause == false)
        {
            this.stabilité -= 0.01f;
            if (this.stabilité <= 0.0f)
            {
                MSG.aff("cloneTempsEcouler", MSGcolor.blue);
                endClone(false);
            }
        }
    }

    public void endClone(bool appelDepuisFermeture = false)
    {
        if (deplacementAuto)
        {
            energieProfile.rendreEnergie(true, true);
            deplacementAuto = false;
        }

        // Finds the clone by name rather than through lg, so it is removed even if lg is unset.
        if (LyokoGuide.identifierGuide("clone_aelita") != 999)
        {
            LyokoGuide.getByID(LyokoGuide.identifierGuide("clone_aelita")).devirtualiser(false);
            lg = null;
        }

        // onCloseStarted passes true, so the closing path does not call fermer again.
        if (appelDepuisFermeture == false)
        {
            this.fermer();
        }
    }
}
