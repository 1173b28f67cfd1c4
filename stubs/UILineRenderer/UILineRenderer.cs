// Stand-in for Unity UI Extensions' UILineRenderer (UnityEngine.UI.Extensions): a UI line through its points; nothing is drawn.
namespace UnityEngine.UI.Extensions
{
	public class UILineRenderer : MonoBehaviour
	{
		// The line as laid out in the scene: a start point and the point that LineRendererObject moves.
		public Vector2[] Points = new Vector2[2];
	}
}
