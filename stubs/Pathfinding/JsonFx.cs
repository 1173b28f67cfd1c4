// Stand-in for A* Pathfinding Project's bundled JsonFx (Pathfinding.Serialization.JsonFx): the game only imports the namespace.
namespace Pathfinding.Serialization.JsonFx
{
	public static class JsonReader
	{
	}
}
