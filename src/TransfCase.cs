/*
 * Drives one selectable cell in a UI grid: its Image tint comes from GameScene.colorParameters and
 * its Animator states mark selection and highlighting, while caseNumberVirt hands the cell's num
 * to ActionsF.transition.casevirt.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TransfCase : MonoBehaviour {
	
	public Text txtC;
	public int num;
	public Animator animator;
	
	// Use this for initialization
	void Start () {
		txtC = txtC.GetComponent<Text>();
	}

	//---CASE---
	public void caseNumberVirt() {
		ActionsF.transition.casevirt(num, true);
	}
	public void caseSelect() {
		// Layer -1 with normalized time 0 restarts the state from its first frame even if it is
		// already playing.
		animator.Play("transfCaseSelectON", -1, 0);		
	}
	public void caseUnSelect() {
		animator.Play("transfCaseSelectOFF", -1, 0);		
	}

	public void illumineOff() {
		GetComponent<Image>().color = GameScene.colorParameters.btnTransBase;
		// Normalized time 1 jumps the idle state to its end, so the cell settles at once instead
		// of animating.
		animator.Play("transfCaseAnmIdle", -1, 1);
	}
	public void illumineTransf() {
		GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
		animator.Play("transfCaseAnm");
	}
	public void illumineScann() {
		GetComponent<Image>().color = GameScene.colorParameters.btnTransScann;
		animator.Play("transfCaseAnmIdle", -1, 1);
	}
	public void illumineVirt() {
		GetComponent<Image>().color = GameScene.colorParameters.btnTransTransf;
		animator.Play("transfCaseAnmIdle", -1, 1);
	}
	//---BARRETTE---
	public void animBlocage(bool onOff = false) {
	}
}
