/*
 * Disables the object's MeshRenderer at Start, so it is invisible during play.
 */
using UnityEngine;

public class FixPathElement : MonoBehaviour {

	void Start () {
		GetComponent<MeshRenderer>().enabled = false;
	}
}
