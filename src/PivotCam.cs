/*
 * Camera holder whose Start and Update do nothing.
 */
using UnityEngine;

public class PivotCam : MonoBehaviour
{
	public Camera camN;
	//
	private void Start()
	{
	}
	private void Update()
	{
	}
}
