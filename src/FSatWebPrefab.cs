/*
 * btnCallSat plays the satWeb window's button sound once, then calls
 * ActionsF.satControl.executeOrClose.
 */
using UnityEngine;

public class FSatWebPrefab : FContentPrefab {

	public Transform contentToScroll;

	public void btnCallSat(){
		ActionsF.satWeb.audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonButtonSatWeb);
		ActionsF.satControl.executeOrClose ();
	}
}
