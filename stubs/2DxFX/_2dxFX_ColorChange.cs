// Stand-in for 2DxFX's _2dxFX_ColorChange sprite effect (global namespace): keeps its hue and saturation settings; nothing is drawn.
using UnityEngine;

public class _2dxFX_ColorChange : MonoBehaviour
{
	public float _HueShift;
	public float _Saturation;
}
