/*
 * Shows a message box whose text and button labels depend on a TypePopup value, and routes its
 * confirm and cancel buttons to behaviour for that type. The activated flag stops the appear and
 * disappear animations from replaying while the popup is already in that state. Disappear only
 * starts the closing animation, and the object is deactivated later by the separate public
 * DisappearEnd call.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class Popup : MonoBehaviour
{
    public Text TXT;

    public Animator animator;

    public bool activated;

    public TypePopup typePopup;

    public GameObject buttonCancel;

    public Text TXTbtn1;

    public Text TXTbtn2;

    private void Awake()
    {
        activated = false;
    }

    /// <summary>
    /// Types the switch does not handle, including the default nothing, keep whatever texts were
    /// set before. A call while the popup is already shown updates the texts and the cancel button
    /// without replaying the animation.
    /// </summary>
    public void Appear(TypePopup newTypePopup = TypePopup.nothing, bool hasCancel = false)
    {
        typePopup = newTypePopup;
        switch (typePopup)
        {
            case TypePopup.earthAttackMin:
                TXT.text = MSG.getWord("earthAttackMinimum");
                TXTbtn1.text = "ok";
                break;

            case TypePopup.quitConfirm:
                TXT.text = MSG.getWord("quitConfirm");
                TXTbtn1.text = MSG.getWord("oui");
                TXTbtn2.text = MSG.getWord("non");
                break;
        }

        buttonCancel.SetActive(hasCancel);

        if (!activated)
        {
            gameObject.SetActive(true);
            animator.Play("popup_appear");
            activated = true;
        }
    }

    /// <summary>
    /// earthAttackMin only closes the popup, while quitConfirm quits the game before starting the
    /// close animation; any other type does nothing, so the popup stays open.
    /// </summary>
    public void Confirm()
    {
        switch (typePopup)
        {
            case TypePopup.earthAttackMin:
                Disappear();
                break;

            case TypePopup.quitConfirm:
                VarG.quitterJeu();
                Disappear();
                break;
        }
    }

    /// <summary>
    /// Only quitConfirm reacts to cancel, and earthAttackMin has no cancel action.
    /// </summary>
    public void Cancel()
    {
        TypePopup typePopup = this.typePopup;
        switch (typePopup)
        {
            case TypePopup.quitConfirm:
                Disappear();
                break;
        }
    }

    public void Disappear()
    {
        if (activated)
        {
            animator.Play("popup_disappear");
            activated = false;
        }
    }

    /// <summary>
    /// Deactivating here instead of in Disappear lets the disappear animation finish on a visible
    /// object.
    /// </summary>
    public void DisappearEnd()
    {
        gameObject.SetActive(false);
    }
}
