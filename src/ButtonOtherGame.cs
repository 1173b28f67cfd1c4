/*
 * Link button whose caption and address come from setTexte; an empty key clears the caption, and a
 * click opens the address only when it is non-empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonOtherGame : MonoBehaviour
{
 public Text texte;
 string lien;

 public void setTexte(string toTranslate, string newLink)
 {
  if (toTranslate != string.Empty) { texte.text = MSG.getWord(toTranslate) + "_"; }
  else { texte.text = string.Empty; }
  lien = newLink;
 }

 public void OnPointerClick()
 {
  if (lien != string.Empty)
  {
   FiltresSystem.instance._fChargement.gameObject.SetActive(true);
   Screen.fullScreen = false;
   Application.OpenURL(lien);
  }
 }
}
