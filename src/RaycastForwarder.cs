using UnityEngine;

/// <summary>
/// Always reports that a raycast may be forwarded.
/// </summary>
public class RaycastForwarder : MonoBehaviour
{
	public bool CanForward()
	{
		return true;
	}

	void Start()
	{
	
	}
	
	// Update is called once per frame
	void Update()
	{
	
	}
}
