/*
 * Reboot window content that exposes only its main Animator.
 */
using UnityEngine;

public class FRebootPrefab : FContentPrefab
{
	public Animator MainAnm;
}
