// Stand-in for A* Pathfinding Project 3.x's Pathfinding.RVO.RVOController, with the members the game's own copy of it added (lgLink … gravity): plain state, and Teleport.
using UnityEngine;

namespace Pathfinding.RVO
{
	public class RVOController : MonoBehaviour
	{
		public bool locked;
		// The guide this controller belongs to (set by LyokoGuide, not read back).
		public object lgLink;
		// Distances to the ground below (99999 = none found); 0 while nothing measures them: on the ground.
		public float distanceSol, distanceSolDoubleCheck;
		public Vector3 lastPosition;
		public bool resetLastPosAfterTransition, vol, gravity;

		public void Teleport(Vector3 pos)
		{
			transform.position = pos;
		}
	}
}
