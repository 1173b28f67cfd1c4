/*
 * raz puts every small board and the big board back on their off sprites.
 */
using UnityEngine;
using System.Collections.Generic;

public class TableauxBleus : MonoBehaviour {

	public List<UnityEngine.UI.Image> tableauxB = new List<UnityEngine.UI.Image>();
    public UnityEngine.UI.Image tableauBig;
    public Sprite sp_tableauOff,sp_tableauBigOff;

	public void raz()
	{
		foreach (UnityEngine.UI.Image g in tableauxB)
		{
			g.sprite = sp_tableauOff;
		}
        tableauBig.sprite = sp_tableauBigOff;
	}

}
