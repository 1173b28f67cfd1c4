/*
 * Drives the in-game telephone window: dialing digits into a dash-formatted number display,
 * connecting to a LyokoGuerrier whose number matches, and showing side panels for destinations,
 * following, release and a voice-imitation card. Button codes all funnel through
 * telephone_boutonNum, which stages a character in VarG.telephoneindic and lets adjusttelephone
 * append and format it. decroche resolves the dialed text to appel/appelLG, and raccrocher clears
 * them. updateTimers then keeps the three follow/destination/release panels consistent with that
 * call on every tick. updateTimersFast replays autoComposeNumber one digit per timer tick before
 * dialing.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace GameScripts {
public class ActionsTelephone : ActionsF
{
    /// <summary>
    /// Name of the warrior currently connected; empty when no call is active, and compared by
    /// verif_isInTransition and updateActionCard.
    /// </summary>
    public string appel = string.Empty;
    public FTelephonePrefab graph;
    /// <summary>
    /// Scrambler flag toggled by switcherbrouilleur; in this class the noise overlay only reads it
    /// in onOpenStarted.
    /// </summary>
    public bool brouilleur = false;
    public LyokoGuerrier appelLG = null;
    public VoixAppel imitationVoix = null;
    /// <summary>
    /// True from changeVoix starting the "mvoix_init" animation until setVoicePortrait_fromAnim
    /// finishes, blocking another voice change meanwhile.
    /// </summary>
    public bool voiceLoad = false;
    /// <summary>
    /// Digits still to be replayed by updateTimersFast, consumed from the front one per tick.
    /// </summary>
    public string autoComposeNumber = string.Empty;
    public MainTimer autoCompose = new MainTimer(0.1f);
    /// <summary>
    /// Reset to false in onCloseStarted and deleteImitation; nothing in this class sets it true.
    /// </summary>
    public bool readyTofree = false;

    public ActionsTelephone(string  REFfcp = "", float crdX = 0f, float crdY = 0f, string  Nfenetre = "unnamed", bool  LYOKOCONNECTneed = false, int sizeX = 0, int  sizeY = 0)
    : base(REFfcp, crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) { }

    public override void initialisation(FContentPrefab fenetreGameObject)
    {
        this.graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        this.graph.annexeListe.SetActive(true);
        this.graph.annexeListeTxt.text = string.Empty;
        this.graph.buttonHover.SetActive(false);

        this.graph.annexeMvoix.setOrigins(this, this.graph.gameObject.transform);
        this.graph.annexeCaction.setOrigins(this, this.graph.gameObject.transform);

        this.graph.phoneDestinationSystem.gameObject.SetActive(false);
        this.graph.phoneLiberationSystem.gameObject.SetActive(false);
        this.graph.phoneStopFollowBloc.gameObject.SetActive(false);
    }

    /// <summary>
    /// Starts an automatic dial: hangs up, clears the display and queues the digits. The string
    /// must hold digits only, because each character goes through int.Parse; dashes are added by
    /// adjusttelephone.
    /// </summary>
    public void autoComposer(string  a)
    {
        this.raccrocher();
        this.graph.txtnumero.text = string.Empty;
        this.autoComposeNumber = a;
        this.autoCompose.Reset();
    }

    public override void updateTimersFast()
    {
        // Each timer tick presses one queued digit with forceSelect so the matching button is
        // highlighted; once the queue is empty the timer stops and code 12 dials. Example: "123"
        // takes three ticks of digits, then a fourth tick calls decroche.
        if (this.autoCompose.incrementReach())
        {
            if (this.autoComposeNumber.Length > 0)
            {
                string  b = this.autoComposeNumber.Substring(0, 1);
                this.autoComposeNumber = this.autoComposeNumber.Remove(0, 1);
                this.telephone_boutonNum(int.Parse(b), true);
            }
            else
            {
                this.autoCompose.Stop();
                this.telephone_boutonNum(12);
            }
        }
    }

    public override void updateTimers()
    {
        // Panel priority while a call is active: a blocker shows only the release panel; otherwise
        // following shows the stop-follow block, and not following shows the destination panel.
        // The activeSelf guards make initialiser and set run only on the hidden-to-shown
        // transition, not every tick.
        if (telephone.appelLG != null)
        {
            if (telephone.appelLG.realFollow != null && !this.graph.phoneStopFollowBloc.gameObject.activeSelf)
            {
                this.graph.phoneStopFollowBloc.gameObject.SetActive(true);
                this.graph.phoneStopFollowBloc.buttonStopFollow.set(this.appelLG.realFollow);
            }

            if (telephone.appelLG.getBloqueur() != null)
            {
                this.graph.phoneDestinationSystem.gameObject.SetActive(false);
                this.graph.phoneStopFollowBloc.gameObject.SetActive(false);
                this.graph.phoneLiberationSystem.gameObject.SetActive(true);
            }
            else
            {
                if (this.graph.phoneLiberationSystem.gameObject.activeSelf)
                {
                    this.graph.phoneLiberationSystem.gameObject.SetActive(false);
                }

                if (telephone.appelLG.realFollow != null)
                {
                    this.graph.phoneDestinationSystem.gameObject.SetActive(false);
                    if (!this.graph.phoneStopFollowBloc.gameObject.activeSelf)
                    {
                        this.graph.phoneStopFollowBloc.gameObject.SetActive(true);
                        this.graph.phoneStopFollowBloc.buttonStopFollow.set(this.appelLG.realFollow);
                    }
                }
                else
                {
                    this.graph.phoneStopFollowBloc.gameObject.SetActive(false);

                    if (!this.graph.phoneDestinationSystem.gameObject.activeSelf)
                    {
                        this.graph.phoneDestinationSystem.gameObject.SetActive(true);
                        this.graph.phoneDestinationSystem.initialiser();
                    }
                }
                if (this.graph.phoneDestinationSystem.gameObject.activeSelf)
                {
                    PhoneDestinations.updateFollowerButtons();
                }
            }
            this.graph.locateTxt.text = MSG.getWord("verbelocaliser");
        }
        else
        {
            // No call: hide all three panels and clear the locate label.
            if (this.graph.phoneDestinationSystem.gameObject.activeSelf)
            {
                this.graph.phoneDestinationSystem.gameObject.SetActive(false);
            }

            if (this.graph.phoneLiberationSystem.gameObject.activeSelf)
            {
                this.graph.phoneLiberationSystem.gameObject.SetActive(false);
            }

            if (this.graph.phoneStopFollowBloc.gameObject.activeSelf)
            {
                this.graph.phoneStopFollowBloc.gameObject.SetActive(false);
            }
            this.graph.locateTxt.text = string.Empty;
        }
    }

    public override void onOpenCall()
    {
        telephone.graph.audioSources[0].mute = true;
    }

    /// <summary>
    /// Puts the window back to its idle layout: the list is snapped offscreen with a zero-duration
    /// tween, and visible annex cards jump to the end of their empty animation before being hidden,
    /// so reopening never shows a half-played card.
    /// </summary>
    public override void onOpenStarted()
    {
        telephone.graph.audioSources[0].mute = true;
        this.autoCompose.Stop();
        GameScene.gProcedures.phone.initialiser();
        this.graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0f, false);
        this.graph.annexeListe.SetActive(false);
        if (this.graph.annexeMvoix.gameObject.activeSelf)
        {
            this.graph.annexeMvoix.anim.Play("annexeCarteEmpty", 0, 1f);
            this.graph.annexeMvoix.gameObject.SetActive(false);
            this.graph.mvoix_wave02.SetActive(false);
            this.graph.mvoix_wave03.SetActive(false);
        }
        if (this.graph.annexeCaction.gameObject.activeSelf)
        {
            this.graph.annexeCaction.anim.Play("annexeCarteEmpty", 0, 1f);
            this.graph.annexeCaction.gameObject.SetActive(false);
        }
        this.graph.animator.Play("PhoneIdle");
        if (this.brouilleur)
        {
            this.graph.noise.gameObject.SetActive(true);
        }
        else
        {
            this.graph.noise.gameObject.SetActive(false);
        }
        this.graph.txtnumero.text = string.Empty;
    }

    public override void onOpenFinished() { }

    /// <summary>
    /// Plays close animations on visible cards and slides the list out; the call itself is only
    /// dropped in onCloseFinished.
    /// </summary>
    public override void onCloseStarted()
    {
        this.readyTofree = false;
        if (this.graph.annexeMvoix.gameObject.activeSelf)
        {
            this.graph.annexeMvoix.anim.Play("annexeCarteClose");
        }
        if (this.graph.annexeCaction.gameObject.activeSelf)
        {
            this.graph.annexeCaction.anim.Play("annexeCarteClose");
        }
        this.desaffListe();
        GameScene.gProcedures.modif_voix.terminer(true);
    }

    public override void onCloseFinished()
    {
        this.raccrocher();
        this.deleteImitation();
        GameScene.gProcedures.phone.terminer(true);
    }

    private void affListeNomVoix()
    {
        ActionsF.voiceDoc.executeOrClose();
    }

    /// <summary>
    /// Slides the number list in and lists every warrior with missionDisponible as the upper-case
    /// name, the number, then a blank line.
    /// </summary>
    private void affListeNumeros()
    {
        this.graph.annexeListe.SetActive(true);
        this.graph.annexeListeTxt.text = string.Empty;
        this.graph.annexeListeContent.transform.DOLocalMoveX(15.9f, 0.2f, false);
        foreach (LyokoGuerrier l in LyokoGuerrier.liste)
        {
            if (l.missionDisponible)
            {
                this.graph.annexeListeTxt.text += l.nom.ToUpper() + "\n" + l.telephoneNum + "\n\n";
            }
        }
    }

    /// <summary>
    /// Deactivation waits for the 0.1 s slide through desaffComplete so the list visibly leaves;
    /// nothing happens if the list is already hidden.
    /// </summary>
    private void desaffListe()
    {
        if (this.graph.annexeListe.activeSelf)
        {
            this.graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0.1f,
            false).OnComplete(desaffComplete);
        }
    }

    private void desaffComplete()
    {
        this.graph.annexeListe.SetActive(false);
    }

    /// <summary>
    /// Central button handler. Codes 0-9 are digits, 10 is "#", 11 is "*", 12 dials, 13 erases, 14
    /// hangs up, 15 toggles the scrambler, 16/18 show/hide the number list, 17 toggles the voice
    /// document and 20 locates the caller; other codes only run the final adjusttelephone.
    /// </summary>
    public void telephone_boutonNum(int  a = 0, bool forceSelect = false)
    {
        if (a < 10)
        {
            // Digits are only staged here; the adjusttelephone call at the end of the method
            // appends them.
            VarG.telephoneindic = a.ToString();
        }

        switch (a)
        {
            case 0:
            case 4:
            case 8:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
                break;
            case 1:
            case 5:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
                break;
            case 2:
            case 6:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
                break;
            case 3:
            case 9:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
                break;
            case 10:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                // "#" and "*" are appended immediately; the adjusttelephone call at the end then
                // finds telephoneindic already cleared and appends nothing.
                VarG.telephoneindic = "#";
                this.adjusttelephone();
                break;
            case 11:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                VarG.telephoneindic = "*";
                this.adjusttelephone();
                break;
            case 12:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                this.decroche();
                break;
            case 13:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                int  len = this.graph.txtnumero.text.Length;
                // These lengths end in a dash or just after one, so two characters go. Example:
                // "12-3" (length 4) drops to "12", and the closing adjusttelephone re-adds the
                // dash, giving "12-"; from "12-" (length 3) only "1" remains.
                if (len == 3 || len == 4 || len == 6 || len == 7 || len == 9 || len == 11 || len == 12)
                {
                    this.graph.txtnumero.text = this.graph.txtnumero.text.Substring(0, this.graph.txtnumero.text.Length - 2);
                }
                else if (len > 0)
                {
                    this.graph.txtnumero.text = this.graph.txtnumero.text.Substring(0, this.graph.txtnumero.text.Length - 1);
                }
                break;
            case 14:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                this.raccrocher();
                break;
            case 15:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                this.switcherbrouilleur();
                break;
            case 16:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
                this.affListeNumeros();
                break;
            case 17:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                this.affListeNomVoix();
                break;
            case 18:
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
                this.desaffListe();
                break;
            case 20:
                // Locating needs an active call and an initialised city map: it either starts the
                // phone search or, if the search is running, clicks the portrait of the called
                // warrior.
                if (this.appelLG != null)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                    if (GameScene.gProcedures.carteville.etat)
                    {
                        if (!GameScene.gProcedures.cartevilleRecherchePhone.etat)
                        {
                            ActionsF.carteVille.recherche_telephones();
                        }
                        else
                        {
                            foreach (PortraitPhoneLoc c in PortraitPhoneLoc.liste)
                            {
                                if (c.lg == this.appelLG)
                                {
                                    c.OnClick();
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        GameScene.gProcedures.carteville.msg_pas_init();
                    }
                }
                break;
        }
        // buttonList is indexed by the code, so forceSelect is only meaningful for codes that have
        // a button at that index.
        if (forceSelect)
        {
            this.graph.buttonList[a].GetComponent<Button>().Select();
        }
        this.adjusttelephone();
    }

    public void MAJphone()
    {
        if (this.appel != string.Empty)
        {
        }
    }

    /// <summary>
    /// Connects when the displayed text exactly equals a warrior's telephoneNum, dashes included.
    /// The warrior must not be transferring or scanning and must be in the factory or city world.
    /// On success, continue skips the no-answer message.
    /// </summary>
    public void decroche()
    {
        this.appel = string.Empty;
        this.appelLG = null;
        foreach (LyokoGuerrier l in LyokoGuerrier.liste)
        {
            if (this.graph.txtnumero.text == l.telephoneNum)
            {
                if (!l.isTransf() && !l.isScann())
                {
                    if (l.world == WorldType.factory || l.world == WorldType.city)
                    {
                        this.appel = l.nom;
                        this.appelLG = l;
                        this.graph.slidePortrait.transform.DOLocalMoveY(0f, 0.3f);
                        this.graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.getByName(GameScene.telephoneFaces_sp, ("sps_telephoneFaces_" + l.nom));
                        updateActionCard(true);
                        this.graph.animator.Play("PhoneHoverBipping");
                        continue;
                    }
                }
                // A matching number whose owner cannot answer shows "noreponse" and closes the
                // action card.
                MSG.aff("noreponse", MSGcolor.grey);
                updateActionCard(false);
            }
        }
        if (this.graph.phoneDestinationSystem.gameObject.activeSelf)
        {
            PhoneDestinations.updateFollowerButtons();
        }

        if (this.graph.phoneStopFollowBloc.gameObject.activeSelf && appelLG != null && appelLG.realFollow != null)
        {
            this.graph.phoneStopFollowBloc.buttonStopFollow.set(appelLG.realFollow);
        }
        else
        {
            this.graph.phoneStopFollowBloc.gameObject.SetActive(false);
        }

        // Runs the panel logic now so destination, release and stop-follow panels match the new
        // call without waiting for the next timer tick.
        this.updateTimers();
    }

    /// <summary>
    /// Runs when the voice-init animation reaches its portrait step. If the voice was cleared
    /// meanwhile, it logs and unlocks voiceLoad instead of reading null.
    /// </summary>
    public void setVoicePortrait_fromAnim()
    {
        if (this.imitationVoix == null)
        {
            Debug.LogError("erreur anim, la voix à été supprimée avant la fin de l'anim");
            this.voiceLoad = false;
            return;
        }
        string  costume = "S3";
        // Costume suffix is "S3" unless the voice allows several costumes and costumeID is 1,
        // giving "S4"; the sprite name is the voice's nom followed by that suffix.
        if (!imitationVoix.uniqueCostume && LyokoGuerrier.costumeID == 1)
        {
            costume = "S4";
        }
        this.graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, (this.imitationVoix.nom + costume));
        this.graph.mvoix_portraitAdd.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, (this.imitationVoix.nom + costume));
        this.graph.mvoix_nameTxt.text = this.imitationVoix.nomTraduit;
        this.voiceLoad = false;
    }

    /// <summary>
    /// deleteImitation runs first in every case, so passing null, or calling during a pending load,
    /// leaves no voice and plays the idle animation. A pending setVoicePortrait_fromAnim would then
    /// hit its null branch and reset voiceLoad.
    /// </summary>
    public void changeVoix(VoixAppel  voix)
    {
        this.deleteImitation();
        if (voix != null && !voiceLoad)
        {
            this.imitationVoix = voix;
            this.voiceLoad = true;
            this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);
            this.graph.mvoix_animator.Play("mvoix_init");
        }
        else
        {
            this.graph.mvoix_animator.Play("mvoix_idle");
        }
    }

    /// <summary>
    /// Fully ends a call: clears number and caller, slides the portrait up to 85, and closes both
    /// the voice card (mVoix with auto off) and the action card.
    /// </summary>
    public void raccrocher()
    {
        this.graph.txtnumero.text = string.Empty;
        this.appel = string.Empty;
        this.appelLG = null;
        this.graph.slidePortrait.transform.DOLocalMoveY(85f, 0.3f);
        this.graph.animator.Play("PhoneIdle");
        this.mVoix(false);
        this.updateActionCard(false);
    }

    /// <summary>
    /// Hangs up if the named warrior is the one currently on the line.
    /// </summary>
    public void verif_isInTransition(string  nomLG)
    {
        if (this.appel == nomLG)
        {
            this.raccrocher();
        }
    }

    /// <summary>
    /// Appends the staged character and inserts a dash at lengths 2, 5, 8 and 11, producing
    /// "12-34-56-78-90" (14 characters).
    /// </summary>
    public void adjusttelephone()
    {
        this.graph.txtnumero.text += VarG.telephoneindic;
        VarG.telephoneindic = string.Empty;
        if (this.graph.txtnumero.text.Length == 2 || this.graph.txtnumero.text.Length == 5 || this.graph.txtnumero.text.Length == 8 || this.graph.txtnumero.text.Length == 11)
        {
            this.graph.txtnumero.text += "-";
        }
        // Typing past 14 characters keeps only the newest character, so dialing restarts with it;
        // e.g. a 15th digit leaves a one-character display.
        if (this.graph.txtnumero.text.Length > 14)
        {
            this.graph.txtnumero.text = this.graph.txtnumero.text.Remove(0, this.graph.txtnumero.text.Length - 1);
        }
    }

    /// <summary>
    /// Opens the action card only when appel names a known warrior and the card is hidden, hiding
    /// the destination and release panels so they do not overlap it. Closing only plays the close
    /// animation and does not deactivate the card here.
    /// </summary>
    public void updateActionCard(bool  onOFF)
    {
        if (onOFF)
        {
            if (LyokoGuerrier.isLyokoGuerrier(this.appel))
            {
                if (!this.graph.annexeCaction.gameObject.activeSelf)
                {
                    this.graph.phoneDestinationSystem.gameObject.SetActive(false);
                    this.graph.phoneLiberationSystem.gameObject.SetActive(false);
                    this.graph.annexeCaction.gameObject.SetActive(true);
                    this.graph.annexeCaction.anim.Play("annexeCarteOpen");
                }
            }
        }
        else
        {
            if (this.graph.annexeCaction.gameObject.activeSelf)
            {
                this.graph.annexeCaction.anim.Play("annexeCarteClose");
            }
        }
    }

    /// <summary>
    /// Works only while the phone window is open. With auto, the card's visibility is inverted;
    /// otherwise onOFF decides. Asking to open an already open card reports it instead of
    /// reinitialising.
    /// </summary>
    public void mVoix(bool  auto = true, bool  onOFF = false)
    {
        if (telephone.etat == FenetreSatut.open)
        {
            if (auto)
            {
                onOFF = !this.graph.annexeMvoix.gameObject.activeSelf;
            }
            if (onOFF)
            {
                if (!this.graph.annexeMvoix.gameObject.activeSelf)
                {
                    this.graph.annexeMvoix.gameObject.SetActive(true);
                    this.graph.annexeMvoix.anim.Play("annexeCarteOpen");
                    GameScene.gProcedures.modif_voix.initialiser();
                    this.deleteImitation();
                }
                else
                {
                    GameScene.gProcedures.modif_voix.msg_deja_init();
                }
            }
            else
            {
                if (this.graph.annexeMvoix.gameObject.activeSelf)
                {
                    this.deleteImitation();
                    this.graph.annexeMvoix.anim.Play("annexeCarteClose");
                    GameScene.gProcedures.modif_voix.terminer(true);
                }
            }
        }
        else
        {
            MSG.aff("phoneNotOpen", MSGcolor.grey);
        }
    }

    /// <summary>
    /// Resets the voice card to its empty portrait, empty name, idle canvas animation and hidden
    /// waves, and mutes the first audio source.
    /// </summary>
    public void deleteImitation()
    {
        this.readyTofree = false;
        this.imitationVoix = null;
        this.graph.mvoix_portrait.sprite = SpriteSheet.getByName(GameScene.telephoneMvoices_sp, "sps_telephoneMvoices_empty");
        this.graph.mvoix_nameTxt.text = string.Empty;
        this.graph.mvoix_toile.GetComponent<Animator>().Play("idleToile");
        this.graph.mvoix_wave02.SetActive(false);
        this.graph.mvoix_wave03.SetActive(false);
        telephone.graph.audioSources[0].mute = true;
    }

    /// <summary>
    /// The message describes the state being entered, so it is chosen before the flag flips.
    /// </summary>
    public void switcherbrouilleur()
    {
        if (!this.brouilleur)
        {
            MSG.aff("brouillagePhone", MSGcolor.blue);
        }
        else
        {
            MSG.aff("debrouillagePhone", MSGcolor.blue);
        }
        this.brouilleur = !this.brouilleur;
    }
}
}
