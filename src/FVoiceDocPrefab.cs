/*
 * Each time the object is enabled, it logs VarG.langage and shows picFR when the value is exactly
 * "fr". Any other value, such as "FR" or null, shows picEN.
 */
using UnityEngine;
using UnityEngine.UI;

public class FVoiceDocPrefab : FContentPrefab {
	public Sprite picFR;
	public Sprite picEN;
	public Image image;

	//CODE REGION
	#region unity
	private void OnEnable(){

		Debug.Log("LANGUE >>>>>>>>> " +VarG.langage);

		if (VarG.langage == "fr") {

			image.sprite = picFR;

		}
		else{
			
			image.sprite = picEN;
			
		}


	}
	#endregion
}
