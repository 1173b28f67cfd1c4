// Stand-in for A* Pathfinding Project 3.x's AIPath (global namespace there): walks its object in a straight line toward the target (no navmesh here).
using Pathfinding.RVO;
using UnityEngine;

public class AIPath : MonoBehaviour
{
	public Transform target;
	public bool canMove = true;
	public float speed = 3;
	public float turningSpeed = 5;
	public float endReachedDistance = 0.2f;

	public bool TargetReached { get; private set; }

	void Update()
	{
		if (target == null) return;
		TargetReached = Vector3.Distance(transform.position, target.position) <= endReachedDistance;
		// The RVO controller does the moving in A*: a disabled or locked one keeps the object still.
		RVOController rvo = GetComponent<RVOController>();
		if (TargetReached || !canMove || rvo != null && (!rvo.enabled || rvo.locked)) return;
		transform.position = Vector3.MoveTowards(transform.position, target.position, speed * Time.deltaTime);
	}
}
