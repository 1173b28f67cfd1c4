using UnityEngine;

/// <summary>
/// Empty component; Start does nothing.
/// </summary>
public class CacheTerritoire : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	}
}
