/*
 * Stores an ActionsXanaCode through setAction and closes it in callEndAnim. setAction must run
 * first, or axc is null.
 */
using UnityEngine;
using UnityEngine.UI;

public class FXanaCodePrefab : FContentPrefab {

	private ActionsXanaCode axc;

	public Animator anm;

	public void setAction(ActionsXanaCode aa){
		axc = aa;
	}

	public void callEndAnim(){

		axc.fermer();

	}
}
