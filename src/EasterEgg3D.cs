/*
 * Holds a tower animation paused at its start; the first click resumes it, and afterDisappear
 * shows VarG.codeRoom as a message.
 */
using UnityEngine;

public class EasterEgg3D : MonoBehaviour {
	public Animator anm;


	public void Start(){
		anm.Play ("3DimmuTowerDisappear",0,-1);
		anm.speed = 0;
	}
	public void OnMouseDownRaycast(bool isDoubleClick = false){
		if (anm.speed != 1) {
			anm.Play ("3DimmuTowerDisappear", 0, -1);
			anm.speed = 1;
		}
	}

	public void afterDisappear(){
		
		MSG.aff2 (VarG.codeRoom, MSGcolor.blue);
	}

	void Update () {

	}
}
