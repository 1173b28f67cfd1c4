// Stand-in for A* Pathfinding Project 3.x's AstarPath (global namespace there): the scene's pathfinder, with no graphs; the nearest node to a point is the point itself.
using Pathfinding;
using UnityEngine;

public class AstarPath : MonoBehaviour
{
	public static AstarPath active;
	public AstarData astarData = new AstarData();

	void Awake()
	{
		active = this;
	}

	public NNInfo GetNearest(Vector3 position)
	{
		return new NNInfo { node = new GraphNode { position = (Int3)position } };
	}
}
