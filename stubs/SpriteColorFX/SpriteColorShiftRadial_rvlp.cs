// Stand-in for SpriteColorFX's radial colour-shift sprite effect (the game's _rvlp variant of it): keeps its settings; nothing is drawn.
using UnityEngine;

namespace SpriteColorFX
{
	public class SpriteColorShiftRadial_rvlp : MonoBehaviour
	{
		public float strength, noiseAmount, noiseSpeed;
	}
}
