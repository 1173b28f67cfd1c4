/*
 * Drives an Animator's "ContinousRotation" state. Stopping rewinds to the first frame and sets
 * speed to 0. The two start methods run at speed 1: one rewinds first, the other resumes from
 * where the state is.
 */
using UnityEngine;
using Pathfinding;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;

public class OverV : MonoBehaviour
{
	public Animator RotatorContainer;

	public GameObject OverVModel;

	public void StopRotation()
	{
		RotatorContainer.Play("ContinousRotation", -1, 0.0f);
		RotatorContainer.speed = 0.0f;
	}
	public void StartRotationNoRewind()
	{
		RotatorContainer.Play("ContinousRotation");
		RotatorContainer.speed = 1.0f;
	}
	public void StartRotation()
	{
		RotatorContainer.Play("ContinousRotation", -1, 0.0f);
		RotatorContainer.speed = 1.0f;
	}

	public void EndAnimScan()
	{
	}
}
