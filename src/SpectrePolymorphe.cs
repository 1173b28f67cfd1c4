/*
 * A tower attack that marks itself as a spectre before the base init runs. After each
 * reinforcement it updates every spectre linked to VarG.scFrance.
 */
using UnityEngine;

public class SpectrePolymorphe : AttaqueTour  {


	public override void init(Tour tour, TypeAttaque type){
		isSpectre=true;
		base.init (tour, type);
	}

	public static void majLockAscenceur()
	{
		foreach (SpectrePolymorphe pm in System.Linq.Enumerable.OfType<SpectrePolymorphe>(AttaqueTour.liste)){
			// Spectres at etat 0 are skipped; the others go to 2 while the goods lift is locked
			// and to 1 otherwise.
			if (pm.supercalculateurLink == VarG.scFrance && pm.etat!=0) {

				if (ActionsF.monteCharge.lockage) {
					pm.etat = 2;
				} else if (!ActionsF.monteCharge.lockage) {
					pm.etat = 1;
				}
			}
		}
	}

	public override void renforcer(CampEnum campORIGINE=CampEnum.neutre)
	{
		base.renforcer (campORIGINE);
		majLockAscenceur ();
	}
}
