/*
 * Runs a climatisation window. etatclim says whether the unit is on, and animEnCours blocks
 * toggling while a switch animation plays. activer and desactiver check that lock, settle energy
 * with the energy manager, then call MAJanim, which flips the state and starts animation and
 * sound. animEnd must follow to clear the lock and start the idle loop.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsClimSc : ActionsF
{
    public FClimScPrefab graph;
    /// <summary>
    /// Only MAJanim flips this, except razClim, which forces it false.
    /// </summary>
    public bool etatclim;
    /// <summary>
    /// Set by MAJanim and cleared by animEnd, onOpenStarted or razClim; while true, activer and
    /// desactiver refuse to toggle.
    /// </summary>
    public bool animEnCours;
    public EnergieNeeder energieProfile;

    public ActionsClimSc(
        string REFfcp = "", float crdX = 0,
        float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, int sizeX = 0,
        int sizeY = 0) :
        base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY)
    {

    }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        this.graph = fenetreGameObject.GetComponent<FClimScPrefab>();
        // Starts holding zero energy; desactiver and razClim return what it holds through
        // rendreEnergie.
        energieProfile = new EnergieNeeder("climsc", 0, string.Empty);
        this.graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false;
    }

    public override void onOpenStarted()
    {
        // Clears the lock on every open, so an unfinished toggle cannot keep blocking activer and
        // desactiver.
        animEnCours = false;
        if (etatclim)
        {
            // Normalized time 1 jumps to the last frame, showing the current state at once instead
            // of replaying the switch.
            graph.mainAnim.Play("climScOn", -1, 1);
            graph.lumiere.Play("climScLumAnmReverse", -1, 1);
            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
            audioSourceFenetre.DOFade(0.5f, 1.0f);
        }
        else
        {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            graph.mainAnim.Play("climScOff", -1, 1);
            graph.lumiere.Play("climScLumAnm", -1, 1);
        }
    }

    public void activer(bool withMessage = true)
    {
        if ((etatclim == false) && (animEnCours == false))
        {
            // The maintien cost is checked before anything changes; on failure etatclim stays
            // false.
            if (askForEnergie())
            {
                // énergie
                if (withMessage) MSG.aff("inversClim", MSGcolor.blue);
                Camps.jeremie.energieMANAGER.getBack(DepensesEnergetiques.climsc.bonus, "climSC");
                MAJanim();
            }
            else if (withMessage) MSG.aff("pasAssezEnergie", MSGcolor.grey);
        }
        else
        {
            if (withMessage) MSG.aff2(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);
        }
    }

    public void desactiver()
    {
        if ((etatclim) && (animEnCours == false))
        {
            MSG.aff("inversClim", MSGcolor.blue);
            energieProfile.rendreEnergie(true, true);
            Camps.jeremie.energieMANAGER.appel_Energie(energieProfile);
            MAJanim();
        }
        else
        {
            MSG.aff2(MSG.getWord("inversClim") + " " + MSG.getWord("indispo"), MSGcolor.blue);
        }
    }

    public override bool askForEnergie()
    {
        return Camps.jeremie.energieMANAGER.hasEnoughEnergie(DepensesEnergetiques.climsc.maintien);
    }

    public void razClim()
    {
        // Only a running unit holds energy to return; the off visuals below are forced either way.
        if (etatclim)
        {
            energieProfile.rendreEnergie(true, true);
            Camps.jeremie.energieMANAGER.appel_Energie(energieProfile);
            etatclim = false;
            animEnCours = false;
            commandes.affEnergie();
        }
        graph.lumiere.Play("climScLumAnm", -1, 1);
        graph.mainAnim.Play("climScOff", -1, 1);
    }

    public void MAJanim()
    {
        animEnCours = true;
        // The assignment flips etatclim first and the branch tests the new value, so off becomes
        // on with the start sound, and on becomes off with the idle loop stopped.
        if ((etatclim = !etatclim) == true)
        {
            graph.mainAnim.Play("climScOn", -1, 0);
            graph.lumiere.CrossFade("climScLumAnmReverse", 1f);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn);
        }
        else
        {
            audioSourceFenetre.loop = false;
            audioSourceFenetre.Stop();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff);

            graph.mainAnim.Play("climScOff", -1, 0);
            graph.lumiere.CrossFade("climScLumAnm", 1f);
        }
    }

    public void animEnd()
    {
        // The idle loop starts only if the toggle just turned the unit on; the energy display
        // refreshes either way.
        animEnCours = false;
        if (etatclim)
        {
            audioSourceFenetre.loop = true;
            audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle;
            audioSourceFenetre.Play();
        }
        commandes.affEnergie();
    }
}
