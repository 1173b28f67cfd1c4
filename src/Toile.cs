using UnityEngine;

/// <summary>
/// La toile du modificateur de voix : elle se complète quand l'animation le demande (l'appel la
/// remet à "idleToile").
/// </summary>
public class Toile : MonoBehaviour
{
	public void Complete()
	{
		GetComponent<Animator>().Play("completeToile", -1, 0f);
	}
}
