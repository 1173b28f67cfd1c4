/*
 * Holds references for a satellite-control window; selectionnerSat_fromBtn passes its integer
 * argument unchanged to ActionsF.satControl.selectionnerSat.
 */
using UnityEngine;
using System.Collections.Generic;

public class FSatControlPrefab : FContentPrefab {
	public GameObject satCadreSelection;
	public List<Transform> CrdSats;

	public UnityEngine.UI.Image cible,cibleLigneV,cibleLigneH;

	public UnityEngine.CanvasGroup passwordEnsemble;
	public GameObject cross;
	public UnityEngine.UI.Text VGtext;

	//CODE REGION
	#region alesUpdSats
	public void selectionnerSat_fromBtn (int a){
		ActionsF.satControl.selectionnerSat(a);
	}
	#endregion
}
