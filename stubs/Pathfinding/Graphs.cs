// Stand-in for A* Pathfinding Project 3.x (namespace Pathfinding): graphs, nodes, node positions and the tile helper.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Pathfinding
{
	/// <summary>A position in millimetres, as A* keeps node positions.</summary>
	public struct Int3
	{
		public int x, y, z;
		public static explicit operator Int3(Vector3 v) => new Int3 { x = (int)Math.Round(v.x * 1000), y = (int)Math.Round(v.y * 1000), z = (int)Math.Round(v.z * 1000) };
		public static explicit operator Vector3(Int3 i) => new Vector3(i.x / 1000f, i.y / 1000f, i.z / 1000f);
	}

	public class GraphNode
	{
		public Int3 position;
		public uint Tag;
	}

	public struct NNInfo
	{
		public GraphNode node;
	}

	public class NavGraph
	{
		public List<GraphNode> nodes = new List<GraphNode>();

		/// <summary>Calls del on each node until it returns false.</summary>
		public void GetNodes(Func<GraphNode, bool> del)
		{
			foreach (GraphNode n in nodes) if (!del(n)) return;
		}
	}

	public class RecastGraph : NavGraph
	{
	}

	public class AstarData
	{
		public List<NavGraph> graphs = new List<NavGraph>();

		public IEnumerable FindGraphsOfType(Type type)
		{
			foreach (NavGraph g in graphs) if (type.IsInstanceOfType(g)) yield return g;
		}
	}

	/// <summary>Applies the pending navmesh cuts; without a navmesh there are none.</summary>
	public class TileHandlerHelper : MonoBehaviour
	{
		public void ForceUpdate()
		{
		}
	}
}
