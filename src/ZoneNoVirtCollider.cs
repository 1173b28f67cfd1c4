/*
 * Carries one public flag, isColliding, false by default; this class never changes it.
 */
using UnityEngine;

public class ZoneNoVirtCollider : MonoBehaviour {
	public bool isColliding = false;
}
