/*
 * Adds live coordinates to a mini-map card: after the base LateUpdate, the linked point's world X
 * and Z are floored and shown as four-digit zero-padded text.
 */
using UnityEngine;
using UnityEngine.UI;

public class MiniCarteCrd : MiniCarte {
	public Text TXTWord;
	public Text TXTNum_X;
	public Text TXTNum_Z;

	public override void LateUpdate() {
		base.LateUpdate();
		if((bool)linkedPoint){
			TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("0000");

			TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("0000");
		}
	}
}
