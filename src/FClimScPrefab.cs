using UnityEngine;

public class FClimScPrefab : FContentPrefab
{
	public Animator mainAnim;
	public Animator lumiere;
}
