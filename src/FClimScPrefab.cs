using UnityEngine;

public class FClimScPrefab : FContentPrefab
{
	public Animator mainAnim;
	public Animator lumiere;

	//appelé à la fin des animations climScOn / climScOff
	public void animEnd()
	{
		ActionsF.climSc.animEnd();
	}
}
