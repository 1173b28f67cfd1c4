/*
 * Loading overlay: initialisation sets the localized loading text and hides it, and lancer shows
 * it again.
 */
using UnityEngine;
using UnityEngine.UI;

public class FiltreChargement : MonoBehaviour {
	public Text texte;


	public void lancer(){
		gameObject.SetActive (true);
	}
	
	public void initialisation(){
		texte.text = MSG.getWord("loading")+"...";
		gameObject.SetActive (false);
	}
}
