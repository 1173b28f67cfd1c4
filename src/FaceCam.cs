using UnityEngine;

public class FaceCam : MonoBehaviour {
	public Camera CamLink;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (CamLink) {
			// Faces the same way the camera looks, which keeps the billboard turned toward the
			// viewer.
			transform.rotation = Quaternion.LookRotation (-CamLink.transform.forward);
		}
	}
}
