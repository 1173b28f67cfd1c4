/*
 * Gives animation events a component to call. Most methods forward to one of the static windows on
 * ActionsF, such as transition, superscan, telephone or inhibiteurs. The rest act on this
 * GameObject or its Animator, or on FiltresSystem. Unity animation events call public methods by
 * name, so renaming a method here breaks every event that names it. Several calls check
 * GameScene.initEnd first, and the DNA sound methods play only when the transition window shows
 * the matching DNA mode.
 */
using UnityEngine;

public class AnimationEvents : MonoBehaviour {

	//TRANSITION
	public void callVirtIllumination() //call at 0.4 sec via Event in devirtual
	{
		ActionsF.transition.callVirtIllumination();
	}

    public void endAnimVirt() //call at 0.5 sec
    {
        ActionsF.transition.endAnimVirt();
    }

    public void endAnimDevirt() //called at 0.8 sec
    {
        ActionsF.transition.endAnimDevirt();
    }

    public void endChangeSector() //called at 0.75 sec
    {
        ActionsF.transition.endChangeSector();

    }
    public void endStartSector() //called at 0.75 sec
    {
        ActionsF.transition.endStartSector();

    }
    public void changeSectorByAnim()
    {
        ActionsF.transition.changeSectorByAnim();
    }


    //VIRTUALTEXTURE
    public void transitionCompleteCarreau(int index)
    {
        // The event's int parameter picks the tile to complete.
        ActionsF.transition.graph.virtFond.carreauxSept.CompleteCarreau(index);
    }
    public void locEnded()
	{
		// Locator calls are ignored until GameScene.initEnd is set.
		if (GameScene.initEnd)
			ActionsF.carteVirtuelle.graph.rawLocator.locEnded();
	}

	public void activeFalse()
	{
		// Lets a clip hide its own object at its end; the Animator stops with the object.
		gameObject.SetActive(false);
	}

	public void setAnimatorOFF()
	{
		// Turns off only the Animator and leaves the object active.
		GetComponent<Animator>().enabled = false;
	}

	/// <summary>
	/// The string argument from the event is passed on unchanged.
	/// </summary>
	public void locChangeSectorSigle(string a)
	{
		if (GameScene.initEnd)
			ActionsF.carteVirtuelle.graph.rawLocator.locChangeSectorSigle(a);
	}


    public void locBlip()
    {
        // The blip only plays while the virtual map window is open.
        if (GameScene.initEnd && ActionsF.carteVirtuelle.etat == etatFen.open)
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip);
    }



    //SATWEB

    public void superscanFin()
    {
        ActionsF.superscan.scannFin();
    }

    public void superscanRechercheSon()
    {
        ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanRecherche);
    }

    public void superscanFoundSon()
    {
        // The found sound plays only when IDUniv_tour_aff is not -1.
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
            ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscanFound);
    }

    public void superscanEndSwitch()
    {
        ActionsF.superscan.endSwitch();
    }

    public void superscanBlipRegulier()
    {
        ActionsF.superscan.graph.Tour3D.blipRegulier();
    }




    public void finAnimModele()
    {
        ActionsF.matAelita.finAnimModele();
    }

    public void matAelitaCompleteCarreau(int index)
    {
        ActionsF.matAelita.graph.carreauxSept.CompleteCarreau(index);
    }

    public void matAelitaRazCarreau(int index)
    {
        ActionsF.matAelita.graph.carreauxSept.RazCarreau(index);
    }


    //////////////GAMEEND
    public void anmEndGameEnd()
    {
        // Ends the game-over clip by starting the transition to the result screen through
        // FiltresSystem, not through an ActionsF window.
        FiltresSystem.instance._fTransition.endXana(TransitionType.gameToResultGameOver);
    }

    public void onAnimEndedWebSat()
    {
        // Re-enables vertical scrolling of the content when the clip ends.
        ActionsF.satWeb.graph.contentToScroll.GetComponent<UnityEngine.UI.ScrollRect>().vertical = true;
    }

    public void onAnimEndedAnalysis()
    {
        ActionsF.transition.endAnalysis();
    }

    public void onAnim_3DcamAnalysis()
    {
        // Starts the dnaAnalysisStart state on the analysis base object's Animator from another
        // clip's event.
        ActionsF.transition.graph.analysisEnsemble.abase.GetComponent<Animator>().Play("dnaAnalysisStart");
    }

    public void tvUpdateTXT()
    {
        ActionsF.television.updateTXT();
    }

    public void tvCorrespondanceTXT()
    {
        ActionsF.television.correspondanceTXT();
    }

    #region mVoix
    public void mVoixConfirmPortrait()
    {
        ActionsF.telephone.setVoicePortrait_fromAnim();
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceSelected);
        ActionsF.telephone.graph.mvoix_animator.Play("mvoix_set");
    }

    public void mVoixEnableToile()
    {
        ActionsF.telephone.graph.mvoix_toile.GetComponent<Toile>().Complete();
        // Unmutes the telephone window's first audio source once the canvas completes.
        ActionsF.telephone.graph.audioSources[0].mute = false;
    }

    public void mVoixEnableWaves()
    {
        ActionsF.telephone.graph.mvoix_wave02.SetActive(true);
        ActionsF.telephone.graph.mvoix_wave03.SetActive(true);
        // readyTofree is set only after both extra waves are shown.
        ActionsF.telephone.readyTofree = true;
    }
    #endregion

    #region dna animator External calls
    public void endDnaSolved()
    {
        // Asks the transition window for a forced forceUpdateCaseVirt refresh when the solved clip
        // ends.
        ActionsF.transition.forceUpdateCaseVirt();
    }


    #endregion
    public void inhib_callNextObj()
    {
        ActionsF.inhibiteurs.graph.callNextObj();
    }
    public void inhib_callNextLink()
    {
        ActionsF.inhibiteurs.graph.callNextLink();
    }
    public void inhib_callEndObj()
    {
        ActionsF.inhibiteurs.graph.callEndObj();
    }




    public void citymap_gyroSoundBase()
    {
        ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroBip);
    }

    public void citymap_gyroSoundEnd()
    {
        ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.citymapGyroSuperBip);
    }

    #region DNASounds
    public void dnaPlaySound_mixIntro()
    {
        // Each DNA sound checks both the current mode and isDnaCurrentlyDisplayed, so a clip left
        // running in another mode or while hidden stays silent. The intro supplement sound belongs
        // to fusion mode.
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixIntro);
    }
    public void dnaPlaySound_mixSuite()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixSuite);
    }
    public void dnaPlaySound_mixEnd()
    {
        if (ActionsF.transition.dnaMode == DnaModes.melange && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMixEnd);
    }
    public void dnaPlaySound_fusionBlip()
    {
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaFusionBlip);
    }
    public void dnaPlaySound_confusionBlip()
    {
        if (ActionsF.transition.dnaMode == DnaModes.confusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaConfusionBlip);
    }
    public void dnaPlaySound_introSupplement()
    {
        if (ActionsF.transition.dnaMode == DnaModes.fusion && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaIntroSupplement);
    }
    public void dnaPlaySound_materCode_miniPasse()
    {
        // Both earth code sounds play only in bugEarthCode mode.
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodeMiniPasse);
    }
    public void dnaPlaySound_materCode_passe()
    {
        if (ActionsF.transition.dnaMode == DnaModes.bugEarthCode && ActionsF.transition.isDnaCurrentlyDisplayed)
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaMaterCodePasse);
    }
    #endregion

}
