/*
 * Holds three shader references that testAddMotionBlur reads from an instantiated prefab.
 */
using UnityEngine;
public class ShaderLoader : MonoBehaviour
{
	public Shader shaderCMB;
	public Shader shaderMBC;
	public Shader cmdx11;
}
