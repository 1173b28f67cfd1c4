using UnityEngine;

/// <summary>
/// The circle where a battle takes place, between the two fighters; its scale is its radius. Each fighter's
/// graph steps to a random spot inside it, flying units a little above the ground.
/// </summary>
public class BattleZone : MonoBehaviour
{
	public bool showSign;

	public Vector3 getCrdToMove(bool vol)
	{
		float angle = Random.Range(0f, 360f) * Mathf.Deg2Rad;
		float rayon = Random.Range(0f, transform.localScale.x / 2f);
		return new Vector3(System.MathF.Cos(angle) * rayon, vol ? 1f : 0f, System.MathF.Sin(angle) * rayon);
	}
}
