/*
 * Keeps an information card for one LyokoElement on the strategic camera's view, moved with
 * DOTween tweens, with a line from the card to its element. Each LateUpdate first detects changes
 * to the linked guide. It then pins a selected card or an active Cible card to the camera, lifts a
 * hovered card in front of it, and places nested guides' cards beside their carrier's card. Any
 * other card is sent back to its rest position above the element, stacked when several guides
 * share a tower. The flags updatePos, dynamicPos and isMovedBack carry this state between frames,
 * and mStatus stops tower placement from repeating.
 */
using UnityEngine;
using DG.Tweening;

public class MiniCarte : MonoBehaviour
{
    public LineRenderer line;
    public LyokoElement linkedPoint;
    public SpriteRenderer _spriteRenderer;
    /// <summary>
    /// updatePos false means the card is pinned to the camera as selected. dynamicPos stays false
    /// for a guide nested in a carrier, whose card then sits beside the carrier's card instead of
    /// taking the hover and select layout.
    /// </summary>
    public bool updatePos=true, hasLinkedGuide;
    public LyokoGuide linkedGuide;
    [HideInInspector]Camera cameraLink;

    /// <summary>
    /// isMovedBack stops setBackOriginalPos from restarting its tween every frame, and code that
    /// moves the card away clears it again.
    /// </summary>
    [HideInInspector]bool isMovedBack=true;
    public Color32 baseColor, sameWithAlpha;
    public CanvasGroup cgTXT;
    mCarteStatus mStatus = mCarteStatus.nothing;
    /// <summary>
    /// basicHeight is a guide card's local rest position, raised by offsetOverV for Overv guides to
    /// (1.2, 5.6, 0). offsetTower lifts tower cards and the line's end 10 units.
    /// </summary>
    static Vector3 offsetTower = new Vector3(0, 10, 0), offsetOverV = new Vector3(0, 3f, 0),basicHeight= new Vector3(1.2f,2.6f,0);
    public bool dynamicPos=false;
    /// <summary>
    /// Durations are in seconds. Cards of nested guides sit 2.4 units apart beside their carrier's
    /// card, and each nested guide shifts a selected card 3.6 units to the right.
    /// </summary>
    static float speedCardTranslate = 0.3f, baseYcard = 6, ecartMiniCard_Nested = 2.4f,ecartMiniCard_NestedSelect=3.6f;
    /// <summary>
    /// The nested count and nested-in state seen last time, used to spot changes between frames.
    /// </summary>
    int lastSaveNestedNumber = 0;
    bool lastSaveWasNestedIn = false,isFadingIn=false,isFadingOut=false;

    void Awake()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
    }
    void Start () {
        cameraLink = ActionsF.carteVirtuelle.camStrategic;
        // Clearing isMovedBack forces the first setBackOriginalPos call to place the card.
        isMovedBack = false;
        setBackOriginalPos(0.1f);
	}

    public float getBaseHeight_y()
    {
        if (linkedGuide.lgType == LgTypes.Overv)
            return basicHeight.y + offsetOverV.y;
        else
            return basicHeight.y;
    }
    public Vector3 getBaseHeight_vector3()
    {
        if (linkedGuide.lgType == LgTypes.Overv)
            return basicHeight + offsetOverV;
        else
            return basicHeight;
    }
    /// <summary>
    /// The slot the card last took in a tower stack. 9999 means none yet, so the first comparison
    /// with any slot differs.
    /// </summary>
    public int lastHeight = 9999;
    /// <summary>
    /// Stacks the cards of guides waiting in the same tower. Each other eligible guide takes the
    /// next slot and is reset and re-placed when its last slot differs; this card takes the slot
    /// after them. With two others, they get slots 0 and 1 and this card gets slot 2, moving to
    /// local (6, 13, 0) turned 140 degrees. The nested calls pass withLoop false so they do not
    /// loop again.
    /// </summary>
    public void setPosInsideTower(float t=0,int unvailableHeights=0, bool withLoop = true)
    {
        if (hasLinkedGuide && !linkedGuide._currentVehicule && !linkedGuide.isSelected())
        {
            if (withLoop)
            {
                foreach (LyokoGuide lg in LyokoGuide.liste)
                {
                    if (!lg.isSelected() && lg != linkedGuide && !lg._currentVehicule && !lg.recyclable && !lg.enDestruction &&
                        lg.InTour && lg.lgTransition != LgTransitions.tour && lg.id_UNIV_tourEntrable == linkedGuide.id_UNIV_tourEntrable)
                    {
                        if(lg.Mcarte.lastHeight != unvailableHeights)
                        {
                            lg.Mcarte.mStatusReset();
                            lg.Mcarte.setPosInsideTower(0.6f, unvailableHeights, false);
                        }
                        unvailableHeights ++;
                    }
                }
            }
            // The move happens once per stay in the tower. mStatusReset clears the tower status,
            // which is why the loop resets the other cards before re-placing them.
            if(mStatus != mCarteStatus.tower)
            {
                mStatus = mCarteStatus.tower;
                lastHeight = unvailableHeights;
                transform.DOKill();
                transform.DOLocalMove(new Vector3(6, 7 + (3 * unvailableHeights), 0), t);
                transform.DOLocalRotate(new Vector3(0, 70 * unvailableHeights, 0), t);
            }
            
        }
    }
    /// <summary>
    /// Only Tour and Cible cards fade. The flag pair keeps repeated calls from restarting a fade,
    /// and running tweens are killed first so fading in and fading out do not overlap.
    /// </summary>
    public void fadeOUT(float t)
    {
        if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible)
        {
            if (!isFadingOut)
            {
                
                line.DOKill();
                GetComponent<SpriteRenderer>().DOKill();
                cgTXT.DOKill();
                isFadingOut = true; isFadingIn = false;
                cgTXT.DOFade(0, t);
                sameWithAlpha=baseColor; sameWithAlpha.a = 0;
                GetComponent<SpriteRenderer>().DOFade(0, t);
                // The line tweens from transparent to transparent, so it becomes invisible at
                // once.
                line.DOColor(new Color2(sameWithAlpha, sameWithAlpha), new Color2(sameWithAlpha, sameWithAlpha), t);
            }
        }
    }
    public void fadeIN(float t)
    {
        if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible)
        {
            if (!isFadingIn)
            {
                
                line.DOKill();
                GetComponent<SpriteRenderer>().DOKill();
                cgTXT.DOKill();
                isFadingOut = false; isFadingIn = true;
                cgTXT.DOFade(1, t);
                GetComponent<SpriteRenderer>().DOFade(1, t);
                sameWithAlpha=baseColor; sameWithAlpha.a = 0;
                // The line ends opaque at the card end and transparent at the element end.
                line.DOColor(new Color2(baseColor, baseColor), new Color2(baseColor, sameWithAlpha), t);
            }
        }
    }
    
    /// <summary>
    /// Sends an unselected card outside a tower back to its base height. It then reparents an
    /// unselected card to the carrier's card when the guide is nested, or to its element otherwise,
    /// and marks it for the dynamic layout.
    /// </summary>
    public void setBackOriginalPos2()
    {
        if (!linkedPoint.isSelected() && !linkedGuide.InTour)
        {
            mStatusReset();
            this.DOKill();
            transform.DOLocalMove(getBaseHeight_vector3(), speedCardTranslate);
        }
        if (!linkedPoint.isSelected())
        {
            if (!linkedPoint.isSelected())
            {
                if (hasLinkedGuide && linkedGuide.nestedIN!=null)
                {
                    Debug.Log("setBackOriginalPos_Mcarte");
                    transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                }
                else
                {
                    Debug.Log("setBackOriginalPos_noMcarte");
                    transform.SetParent(linkedPoint.transform);
                }
            }
        }
        updatePos = true;
        dynamicPos = true;
    }
    /// <summary>
    /// Does nothing while isMovedBack is set or when there is no linked element. Guides inside a
    /// tower are stacked with setPosInsideTower, and other guides tween to their base height. Tour
    /// and Cible cards fade out and tween to (1, 11, 1), after which setFalse hides Tour cards.
    /// </summary>
    public void setBackOriginalPos(float t=0)
    {
        if (!isMovedBack && linkedPoint)
        {
            if (hasLinkedGuide)
            {
                if (linkedGuide.InTour)
                {
                    setPosInsideTower(t);
                }
                else
                {
                    isMovedBack = true;
                    transform.DOLocalMove(getBaseHeight_vector3(), t);
                }
            }
            else
            {
                if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible)
                {
                    isMovedBack = true;
                    fadeOUT(t);
                    transform.DOLocalMove(Vector3.one + offsetTower, t).OnComplete(setFalse);
                }
            }
        }
    }

    /// <summary>
    /// Both branches give the same result: selected for a selected guide and nothing otherwise.
    /// Clearing the tower status this way lets setPosInsideTower place the card again.
    /// </summary>
    public void mStatusReset()
    {
        if (hasLinkedGuide)
        {
            if (linkedGuide.InTour)
            {
                if (linkedGuide.isSelected()) mStatus = mCarteStatus.selected;
                else mStatus = mCarteStatus.nothing;
            }
            else
            {
                if (linkedGuide.isSelected()) mStatus = mCarteStatus.selected;
                else mStatus = mCarteStatus.nothing;
            }
        }
        else
        {
            mStatus = mCarteStatus.nothing;
        }
    }

    void setFalse()
    {
        // Rechecks the state when the tween ends, so a card that faded back in meanwhile stays
        // active. Cible cards are never hidden here.
        if (isMovedBack && isFadingOut && linkedPoint.elementType == ElementTypes.Tour)
        {
            gameObject.SetActive(false);
        }
    }
    public virtual void LateUpdate()
    {
        // Nothing moves before scene initialisation ends or while the game is paused.
        if (GameScene.initEnd && !VarG.modePause)
        {
            if (linkedPoint)
            {
                // The guide link is derived from the element type each frame, so a non-guide
                // element always leaves linkedGuide null.
                if (linkedPoint.elementType == ElementTypes.LyokoGuide)
                {
                    hasLinkedGuide = true;
                    linkedGuide = linkedPoint as LyokoGuide;
                }
                else
                {
                    hasLinkedGuide = false;
                    linkedGuide = null;
                }

                bool hasChangement = false;

                #region TEST SI NECESSITEE RESET DE POSITION
                // Changes are checked only while the card is pinned as selected. A running
                // transition, a different nested count or being nested in a carrier each force the
                // layout pass below.
                if (!updatePos && hasLinkedGuide)
                {
                    if (linkedGuide.lgTransition != LgTransitions.nothing)
                        hasChangement = true;
                    if (linkedGuide.nestedLG.Count != lastSaveNestedNumber)
                        hasChangement = true;
                    if (linkedGuide.nestedIN)
                        hasChangement = true;

                    // When the guide enters or leaves a carrier, the camera stops following and
                    // then follows the carrier if there is one. An unselected card is sent back to
                    // its rest position.
                    if (lastSaveWasNestedIn != (linkedGuide.nestedIN != null))
                    {
                        ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
                        if (linkedGuide.nestedIN != null)
                        {
                            ActionsF.carteVirtuelle.camStrategicRTS.Follow(linkedGuide.nestedIN.gameObject.transform, false);
                        }
                        if (!linkedGuide.isSelected())
                        {
                            hasChangement = false;
                            updatePos = true;
                            dynamicPos = true;
                        }
                        setBackOriginalPos(speedCardTranslate);
                    }
                }
                #endregion
                
                // Cible cards are handled apart. When the element is inactive, the card fades out
                // and is parented back to it. While the element is active, the card is pinned at
                // (10.04, 6, 16) in camera space, mirroring the selected card at -10.04.
                if (linkedPoint.elementType == ElementTypes.Cible)
                {
                    if (! linkedPoint.gameObject.activeSelf)
                    {
                        setBackOriginalPos(0);
                        transform.SetParent(linkedPoint.transform);
                    }
                    else
                    {
                        fadeIN(speedCardTranslate);
                        isMovedBack = false;
                        if (updatePos || dynamicPos || transform.parent == linkedPoint.transform)
                        {
                            mStatusReset();
                            transform.DOKill();
                            cameraLink = ActionsF.carteVirtuelle.camStrategic;
                            transform.SetParent(cameraLink.transform);
                            transform.DOLocalMove(new Vector3(10.04f, 6f, 16f), 0.1f);
                        }
                    }
                }

                // A pinned card with no changes stays put. Once it is no longer selected, it is
                // reparented and sent home, and updatePos is raised so this happens only once.
                if (!updatePos && !hasChangement)
                {
                    if (!linkedPoint.isSelected() && linkedPoint.elementType != ElementTypes.Cible)
                    {
                        if (hasLinkedGuide && linkedGuide.nestedIN != null)
                        {
                            transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                        }
                        else
                        {
                            transform.SetParent(linkedPoint.transform);
                        }
                        isMovedBack = false;
                        setBackOriginalPos(speedCardTranslate);
                        updatePos = true;
                    }
                }
                else
                {
                    dynamicPos = false;

                    // v3_a is the point 16 units ahead of the camera around which hovered cards
                    // are placed.
                    Vector3 v3_a = cameraLink.transform.position + (cameraLink.transform.forward * 16f);
                    if (hasLinkedGuide)
                    {
                        lastSaveNestedNumber = linkedGuide.nestedLG.Count;
                        lastSaveWasNestedIn = linkedGuide.nestedIN != null;

                        if (linkedGuide.nestedIN != null)
                        {
                            // p is the guide's one-based place in the carrier's list, so the
                            // second passenger sits 4.8 units to the left of the carrier's card. A
                            // guide not in the list gets the count plus one.
                            int p = 1;
                            foreach (LyokoGuide l in linkedGuide.nestedIN.nestedLG)
                            {
                                if (l == linkedGuide)
                                {
                                    break;
                                }
                                p++;
                            }
                            linkedGuide.Mcarte.transform.localPosition = Vector3.right * -ecartMiniCard_Nested * p;
                            if (transform.parent != linkedGuide.nestedIN.Mcarte.transform)
                            {
                                transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                            }
                        }
                        else
                        {
                            if (transform.parent != linkedPoint.transform)
                            {
                                transform.SetParent(linkedPoint.transform);
                            }
                            updatePos = true;
                            dynamicPos = true;
                        }
                    }
                    else
                    {
                        if (linkedPoint.elementType != ElementTypes.Cible)
                        {
                            if (transform.parent != linkedPoint.transform)
                            {
                                transform.SetParent(linkedPoint.transform);
                            }
                            updatePos = true;
                        }
                        dynamicPos = true;
                    }

                    if (dynamicPos)
                    {
                        if (linkedPoint.elementType == ElementTypes.Cible && linkedPoint.gameObject.activeSelf)
                        {
                            
                        }
                        else { 
                            Vector3 v3_b = Vector3.zero;
                            // v3_b moves the card sideways: 10 units to the left, or n * 3.6 - 10
                            // with n nested guides, which is -2.8 for two.
                            if (linkedPoint.elementType == ElementTypes.LyokoGuide && linkedGuide.nestedLG.Count > 0)
                            {
                                v3_b = cameraLink.transform.right * ((linkedGuide.nestedLG.Count * ecartMiniCard_NestedSelect) - 10f);
                            }
                            else
                            {
                                v3_b = cameraLink.transform.right * -10f;
                            }
                            mStatusReset();
                            if (linkedPoint.isSelected())
                            {
                                isMovedBack = false;

                                if (linkedPoint.elementType == ElementTypes.Tour)
                                {
                                    fadeIN(speedCardTranslate);
                                }


                                // dynamicPos is always true here, so a selected card is reparented
                                // to the camera at once. Clearing both flags then leaves it pinned
                                // on later frames until a change is detected.
                                if (updatePos || dynamicPos)
                                {
                                    updatePos = false;
                                    dynamicPos = false;
                                    mStatusReset();
                                    transform.DOKill();
                                    transform.SetParent(cameraLink.transform);
                                    // The pinned card sits at (f, 6, 16) in camera space, where f
                                    // = -10.04 is shifted 3.6 per nested guide, giving -2.84 for
                                    // two.
                                    float f = -10.04f;
                                    if (hasLinkedGuide && linkedGuide.nestedLG.Count > 0)
                                    {
                                        f += (linkedGuide.nestedLG.Count * ecartMiniCard_NestedSelect);
                                    }
                                    transform.DOLocalMove(new Vector3(f, 6f, 16f), 0.1f);
                                }
                            }
                            else if (linkedPoint && linkedPoint.hasMouseOver())
                            {
                                isMovedBack = false;

                                if (linkedPoint.elementType == ElementTypes.Tour)
                                {
                                    fadeIN(speedCardTranslate);
                                }



                                // Subtracting a negative up vector raises the card: 3 units while
                                // the camera follows something, and 6 (baseYcard) otherwise.
                                if (ActionsF.carteVirtuelle.camStrategicRTS.IsFollowing)
                                {
                                    transform.DOMove(v3_a + v3_b - (cameraLink.transform.up * -3f), speedCardTranslate);
                                }
                                else
                                {
                                    transform.DOMove(v3_a + v3_b - (cameraLink.transform.up * (baseYcard * (-1))), speedCardTranslate);
                                }

                            }
                            else
                            {
                                setBackOriginalPos(speedCardTranslate + 0.2f);
                            }
                        }

                        // Copying the camera rotation keeps each card in this layout, including an
                        // active Cible card, facing the view.
                        transform.rotation = cameraLink.transform.rotation;
                    }
                }
            }
            else
            {
                setBackOriginalPos(speedCardTranslate + 0.2f);
            }
            
            if (line && line.enabled && linkedPoint)
            {
                // The line starts at the carrier's card for a nested guide outside the dynamic
                // layout, unless the carrier is an Overv; otherwise it starts at this card.
                if (!dynamicPos && hasLinkedGuide && linkedGuide.nestedIN != null && linkedGuide.nestedIN.lgType != LgTypes.Overv)
                {
                    line.SetPosition(0, linkedGuide.nestedIN.Mcarte.transform.position);
                }
                else
                {
                    line.SetPosition(0, transform.position);
                }

                switch (linkedPoint.elementType)
                {
                    case ElementTypes.Tour:
                        // Tour lines end 10 units above the Tour element, the same offsetTower
                        // height its card rests at.
                        line.SetPosition(1, linkedPoint.transform.position + offsetTower);
                        break;
                    default:
                        line.SetPosition(1, linkedPoint.transform.position);
                        break;
                }
            }
        }
    }
}
