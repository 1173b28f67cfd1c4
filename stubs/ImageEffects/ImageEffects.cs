// Stand-in for Unity's Standard Assets image effects (UnityStandardAssets.ImageEffects): camera components that keep their settings; nothing is drawn.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public class Antialiasing : MonoBehaviour
	{
	}

	public class Bloom : MonoBehaviour
	{
		public enum BloomQuality { Cheap, High }
		public BloomQuality quality;
	}

	public class BloomOptimized : MonoBehaviour
	{
	}

	public class BlurOptimized : MonoBehaviour
	{
	}

	public class CameraMotionBlur : MonoBehaviour
	{
		/// <summary>
		/// Only Reconstruction exists here, with the value 0; the Standard Assets enum also has
		/// CameraMotion, LocalBlur and the DX11 and disc variants.
		/// </summary>
		public enum MotionBlurFilter { Reconstruction }
		public MotionBlurFilter filterType;
		public Shader shader, replacementClear, dx11MotionBlurShader;
		public Texture2D noiseTexture;
		public float velocityScale, maxVelocity, minVelocity, jitter;
		public int excludeLayers, velocityDownsample;
	}

	public class ColorCorrectionCurves : MonoBehaviour
	{
	}

	public class VignetteAndChromaticAberration : MonoBehaviour
	{
	}
}
