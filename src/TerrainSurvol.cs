using UnityEngine;

public class TerrainSurvol : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		// Only the renderer is turned off; the GameObject stays active.
		GetComponent<MeshRenderer> ().enabled = false;
	}

}
