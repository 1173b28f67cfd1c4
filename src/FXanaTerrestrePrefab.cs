/*
 * Holds references for a window with texts, a charge image and Animators. Start disables the
 * sbchargeXana animator, and callClosure closes ActionsF.xanaTerrestre.
 */
using UnityEngine;
using UnityEngine.UI;

public class FXanaTerrestrePrefab : FContentPrefab {

	public Animator anim;
	public Image sbcharge;
	public GameObject sbbarre;
	public Text TXT;
	public Text crbSec;
	public Text crbMSec;
	public Text objectif;
	public Animator sbchargeXana;
	public Text tooMuch;

	public void Start(){
		//donc la charge est en XANA
		sbchargeXana.enabled = false;
	}
	
	public void callClosure(){
		ActionsF.xanaTerrestre.fermer();
	}
}
