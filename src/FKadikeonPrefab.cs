/*
 * Window content that exposes only an Animator for its animation.
 */
using UnityEngine;

public class FKadikeonPrefab : FContentPrefab
{
	public Animator anim;
}
