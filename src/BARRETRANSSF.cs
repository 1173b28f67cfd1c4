/*
 * Runs the transfer bar: a static controller that slides a UI panel between two anchored heights
 * with DOTween and deals a row of five character cards while a transfer is set up. initialisation
 * must run first, because it finds the panel, caches its RectTransform and fills the card list
 * that every other method reads. A first press of the main button slides the bar up to y 200, and
 * when the tween completes verif sets moved and looping. transferer then flags a character,
 * assigns the cards and starts dealing, and card animations call back into callNextCard and
 * carteIsOnTopTransf. A second press slides the bar back to y 0, and verif then resets everything
 * through raz.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class BarreTransfert
{
    /// <summary>
    /// True while a slide tween runs; deplacementbarretransf ignores presses until verif clears it.
    /// </summary>
    public static bool isMoving = false;
    /// <summary>
    /// True while the bar sits raised and ready for transfers; verif sets it after the slide up and
    /// raz clears it. transferer and transfbtn1 both gate on it.
    /// </summary>
    public static bool moved = false;
    /// <summary>
    /// Scene component found by initialisation; it holds the five cards, cadreTransf, btca and the
    /// audio source used here.
    /// </summary>
    public static Barretransfgraph graph;
    public static List<CarteGraph> cartes = new List<CarteGraph>();
    /// <summary>
    /// Character being transferred; carteIsOnTopTransf compares each card's LGref with it to know
    /// which card to stop on.
    /// </summary>
    public static LyokoGuerrier LGrecherche;

    static int lastCardIndexOnTop = 0;
    static RectTransform gg;
    /// <summary>
    /// While true, callNextCard keeps dealing cards in a cycle; verif sets it after the slide up
    /// and deplacementbarretransf clears it when the bar slides back.
    /// </summary>
    public static bool looping = false;

    public static void initialisation()
    {
        graph = GameObject.Find("BarreTransfert").GetComponent<Barretransfgraph>();
        gg = graph.GetComponent<RectTransform>();

        cartes.Clear();
        // List order follows cartetransf1 to cartetransf5, so index 0 is the card dealt first.
        cartes.AddMany(new CarteGraph[5] { graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5 });

        foreach (var item in cartes)
        {
            item.gameObject.SetActive(true);
            item.disableClick();
        }
        // raz needs graph and gg set above; it hides the cards just activated and resets their
        // state and the bar position.
        raz();
        graph.cadreTransf.SetActive(false);

        // The bar starts hidden; affichage shows it.
        graph.gameObject.SetActive(false);
    }

    public static void affichage(bool direct = false)
    {
        if (!graph.gameObject.activeSelf)
        {
            graph.gameObject.SetActive(true);
            // With direct the bar just appears; otherwise it jumps to x -1300 at alpha 0, then
            // slides to 0 and fades to full over one second.
            if (direct)
                return;

            gg.DOAnchorPos(new Vector2(-1300f, 0f), 0f);
            graph.GetComponent<CanvasGroup>().alpha = 0f;
            gg.DOAnchorPos(new Vector2(0, 0), 1f).SetEase(Ease.InOutSine);
            graph.GetComponent<CanvasGroup>().DOFade(1f, 1f).SetEase(Ease.InOutSine);
        }
    }

    /// <summary>
    /// Returns the bar to its lowered idle state: flags and LGrecherche cleared, position snapped
    /// to 0 with no tween, every card hidden and reset. fromRvlp also hides the transfer frame.
    /// </summary>
    public static void raz(bool fromRvlp = false)
    {
        graph.pushBack();
        moved = false;
        GameScene.gProcedures.transf.terminer(true);
        isMoving = false;
        LGrecherche = null;
        lastCardIndexOnTop = 0;

        gg.anchoredPosition = new Vector3(0f, 0f);
        graph.btca.SetActive(false);
        foreach (CarteGraph item in cartes)
        {
            item.gameObject.SetActive(false);
            item.raz();
            // Restores speed, since carteIsOnTopTransf freezes every card at speed 0.
            item.anim.speed = 1f;
        }
        if (fromRvlp)
        {
            graph.cadreTransf.SetActive(false);
        }
    }

    /// <summary>
    /// Called with a card that reaches the top of its deal. If the card stands for LGrecherche, the
    /// frame plays its confirm animation, every card animator is frozen so dealing stops on this
    /// card, and a sound chosen by whether the character is lost plays. Any other card just plays
    /// its end animation.
    /// </summary>
    public static void carteIsOnTopTransf(CarteGraph cg = null)
    {
        if (cg.LGref != null && cg.LGref == LGrecherche)
        {
            Debug.Log("LGrecherche:" + LGrecherche.nom + "  thisCGindex:" + cg.indexInBarreTransf + "  lastCGIndex:" + lastCardIndexOnTop);
            graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
            cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
            foreach (CarteGraph item in cartes)
            {
                item.anim.speed = 0f;
            }
            lastCardIndexOnTop = cg.indexInBarreTransf;
            if (cg.LGref.isPerdu())
            {
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixLost);
            }
            else
            {
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixFin);
            }
        }
        else
        {
            cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
        }
    }

    public static void deplacementbarretransf()
    {
        // Refused with a grey message while the Lyoko connection is down.
        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            MSG.aff2(MSG.getWord("indispo") + " " + MSG.getWord("connexionLyoko") + " " + MSG.getWord("noinit"), MSGcolor.grey);
            return;
        }
        // Ignores presses while a slide tween is still running.
        if (isMoving)
        {
            return;
        }
        isMoving = true;
        graph.pushFront();
        // Raised bar: the transfer procedure is reinitialised, scanners reopened, the dealing
        // cycle stopped and cards unfrozen before sliding back to 0. The frame's reverse animation
        // plays only if the frame is shown.
        if (moved)
        {
            //fini
            GameScene.gProcedures.transf.initialiser();
            Scanner.openAll();
            LGrecherche = null;
            looping = false;
            foreach (CarteGraph item in cartes)
            {
                item.anim.speed = 1f;
            }
            if (graph.cadreTransf.activeSelf)
            {
                graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfReverse", -1, 0f);
                graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfEnd);
            }
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideOut);
            // verif runs when the tween completes in either direction; the true argument snaps the
            // position to whole values.
            gg.DOAnchorPos(new Vector2(0, 0), 1f, true).SetEase(Ease.InOutSine).OnComplete(verif);
        }
        else
        {
            BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertSlideIn);
            gg.DOAnchorPos(new Vector2(0, 200f), 1f, true).SetEase(Ease.InOutSine).OnComplete(verif);
        }

    }



    /// <summary>
    /// Clears isMoving first so the next press is accepted. moved still holds its value from before
    /// the slide, so it tells which way finished: true means the bar came back down, so raz runs
    /// and the save message shows; false means it just rose, so moved and looping are set and
    /// RAZ.transferts runs.
    /// </summary>
    static void verif()
    {
        isMoving = false;
        if (moved)
        {
            raz();
            GameScene.gProcedures.transf.terminer(true);
            MSG.aff2(MSG.getWord("transfsave"), MSGcolor.blue);
        }
        else
        {
            moved = true;
            looping = true;
            Debug.Log("transferList et scanList CLEARED");
            RAZ.transferts();
        }
    }

    public static void transfbtn1()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
        // Sliding is allowed when the transition state is 0 or the bar is already raised, so
        // lowering is never blocked by an open transition.
        if (ActionsF.transition.etat == 0 || moved)
        {
            deplacementbarretransf();
        }
        else
        {
            MSG.aff2(MSG.getWord("fTransitionOpen") + "- " + MSG.getWord("procTransfImpo"), MSGcolor.grey);
        }
    }

    public static void transfbtn2()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
        // Toggles ActionsAnomalie.activation and reports the new state.
        if (ActionsAnomalie.activation)
        {
            ActionsAnomalie.activation = false;
            MSG.aff2(MSG.getWord("fAnomalieDesactiv"), MSGcolor.blue);
        }
        else
        {
            ActionsAnomalie.activation = true;
            MSG.aff2(MSG.getWord("fAnomalieActiv"), MSGcolor.blue);
        }
    }
    
    public static void transfbtn3()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
        // Toggles automatic closing of the transition link and reports the new state.
        if (ActionsF.transition.autoCloseVirtDevirt)
        {
            ActionsF.transition.autoCloseVirtDevirt = false;
            MSG.aff2(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("desactiv"), MSGcolor.blue);
        }
        else
        {
            ActionsF.transition.autoCloseVirtDevirt = true;
            MSG.aff2(MSG.getWord("fermeLinkAuto") + ": " + MSG.getWord("activ"), MSGcolor.blue);
        }
    }

    public static void transfbtn4()
    {
        BanqueSonore.Instance.sourceBruitagesInterface.PlayOneShot(BanqueSonore.Instance.sonBarreTransfertButton);
        ActionsF.connexionLyoko.executeOrClose();
    }

    /// <summary>
    /// Deals the card after previousCardIndex while looping; at the last position it wraps to
    /// card 0. With 5 cards, index 3 deals 4, while index 4 wraps to 0.
    /// </summary>
    public static void callNextCard(int previousCardIndex)
    {
        // Once looping is false nothing more is dealt, which ends the cycle after the bar slides
        // back.
        if (looping)
        {
            if (cartes.Count > previousCardIndex + 1)
            {
                // The card is made transparent before it is activated and its deal animation
                // restarts from time 0.
                cartes[previousCardIndex + 1].GetComponent<CanvasGroup>().alpha = 0f;
                cartes[previousCardIndex + 1].gameObject.SetActive(true);
                cartes[previousCardIndex + 1].anim.Play("carteGraph_distribute", -1, 0f);
            }
            else
            {
                cartes[0].GetComponent<CanvasGroup>().alpha = 0f;
                cartes[0].gameObject.SetActive(true);
                cartes[0].anim.Play("carteGraph_distribute", -1, 0f);
            }
        }
    }

    public static void transferer(string nomperso)
    {
        // Only works with the bar raised; otherwise the transfer procedure shows its
        // not-initialised message.
        if (moved)
        {
            LGrecherche = LyokoGuerrier.getByName(nomperso);

            // A lost character goes on to setInTransf, which tells so; isDisponible says why one
            // who is not at the scanners is skipped.
            if (!LGrecherche.isPerdu() && !LGrecherche.isDisponible())
                return;

            //CHECK ETAT PERSONNAGE
            if (LGrecherche.isVirt())
            {
                MSG.aff2(MSG.getWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("virtV"), MSGcolor.grey);
                return;
            }
            // A character in devirtualisation passes every branch below with no message and no
            // transfer.
            if (!LGrecherche.isInDevirt())
            {
                if (LGrecherche.isTransf())
                {
                    MSG.aff2(MSG.getWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.getWord("deja") + " " + MSG.getWord("transferV"), MSGcolor.grey);
                    return;
                }
                else if (LGrecherche.isFront())
                {
                    MSG.aff2(MSG.getWord("transfimpo")+ " : " + LGrecherche.nom  + " " +  MSG.getWord("bloqueEntreMonde"), MSGcolor.grey);
                    return;
                }
                else if (LGrecherche.setInTransf())
                {
                    // The list is rebuilt from the five graph fields so card order resets before
                    // the cards are reassigned.
                    cartes.Clear();
                    cartes.AddMany(
                        new CarteGraph[5] { graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5 }
                    );
                    
                    // i counts only characters with missionDisponible, so cards fill in order and
                    // skip the rest; if the second listed character is unavailable, the third gets
                    // card 1.
                    var i = 0;
                    foreach (LyokoGuerrier item in LyokoGuerrier.liste)
                    {
                        if (!item.missionDisponible) continue;
                        cartes[i].setLGref(item);
                        // The three names listed get reculStar on their card.
                        if(item.nom == "william" || item.nom == "jeremie" || item.nom == "franz")
                        {
                            cartes[i].reculStar();
                        }
                        // Lost characters get a greyed card.
                        cartes[i].setToGrey(item.isPerdu());
                        // carteIsOnTopTransf reads this position when the card matches.
                        cartes[i].indexInBarreTransf = i;
                        i++;
                    }
                    
                    ActionsF.telephone.verif_isInTransition(nomperso);

                    VarG.arretdefilement = nomperso;

                    // First transfer since the bar rose: btca and the frame appear, each card is
                    // set to the end of its deal animation, hidden and made transparent, then only
                    // card 0 is dealt with the delayed animation; later cards come through
                    // callNextCard.
                    if (!graph.btca.activeInHierarchy)
                    {
                        graph.btca.SetActive(true);
                        graph.cadreTransf.SetActive(true);
                        graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfStart");
                        graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfDebut);

                        foreach (var item in cartes)
                        {
                            item.anim.Play("carteGraph_distribute", -1, 1f);
                            item.gameObject.SetActive(false);
                            item.GetComponent<CanvasGroup>().alpha = 0;
                        }
                        cartes[0].gameObject.SetActive(true);
                        cartes[0].anim.Play("carteGraph_distributeDelayed");
                    }
                    else
                    {
                        // A transfer is already under way: the frame confirms again and cards
                        // resume at speed 1, so the cycle runs on until the card for the new
                        // LGrecherche comes up.
                        graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
                        foreach (CarteGraph item in cartes)
                        {
                            item.anim.speed = 1f;
                        }
                    }
                    // Transition name boxes are refreshed only when the transition state is 1.
                    if (ActionsF.transition.etat == 1)
                        ActionsF.transition.updateCasesNoms();
                }
                else
                {
                    MSG.aff2(MSG.getWord("scanner") + " " + MSG.getWord("indispo"), MSGcolor.grey);
                }
            }
        }
        else
        {
            GameScene.gProcedures.transf.msg_pas_init();
            return;
        }
    }
}

/// <summary>
/// Scene side of the transfer bar: inspector references read by the static BarreTransfert, plus
/// sibling ordering and a timed card deal.
/// </summary>
public class Barretransfgraph : MonoBehaviour
{
    #region champs
    public CarteGraph cartetransf1;
    public CarteGraph cartetransf2;
    public CarteGraph cartetransf3;
    public CarteGraph cartetransf4;
    public CarteGraph cartetransf5;
    public GameObject cadreTransf;
    public GameObject btca;
    public AudioSource audioSource;
    #endregion

    public void pushFront()
    {
        // Last sibling draws above the others; ActionsF.cadenas is pushed after it when its state
        // is not 0, so it stays above the bar.
        base.transform.SetAsLastSibling();
        if (ActionsF.cadenas.etat != 0)
        {
            ActionsF.cadenas.pushFront();
        }
    }

    public void pushBack()
    {
        // First sibling draws beneath the other siblings.
        base.transform.SetAsFirstSibling();
    }

    /// <summary>
    /// Activates and deals the cards one at a time every 0.135 seconds. While VarG.modePause is
    /// true the index does not advance, so a pause delays the deal without skipping a card. The
    /// count is read once at the start.
    /// </summary>
    public IEnumerator DistributeCartes()
    {
        int indexT = 0, totalCartes = BarreTransfert.cartes.Count;
        while (indexT < totalCartes)
        {
            if (!VarG.modePause)
            {
                CarteGraph c = BarreTransfert.cartes[indexT];
                c.gameObject.SetActive(true);
                c.anim.Play("carteGraph_distribute");
                indexT++;
            }
            yield return new WaitForSeconds(0.135f);
        }
        StopCoroutine("DistributeCartes");
        yield return null;
    }


}
