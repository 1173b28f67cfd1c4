/*
 * Overvehicle window content with its animators and a fill and name sprite pair for each vehicle.
 */
using UnityEngine;
using UnityEngine.UI;

public class FOvervehiculePrefab : FContentPrefab
{
	public Animator overvAnm, overvMainAnm, overvMask;
	public GameObject overvFill;
	public Image overFillIMG, overNameIMG;
	public Sprite overbikeFill, overbikeName, overboardFill, overboardName, overwingFill, overwingName;
	ActionsOvervehicule ao;

	public void init(ActionsOvervehicule a)
	{
		ao = a;
	}

	//appelé à la fin de l'animation de matérialisation
	public void endAnimMater()
	{
		// init must have run first, or ao is null here.
		ao.endAnimMater();
	}
}
