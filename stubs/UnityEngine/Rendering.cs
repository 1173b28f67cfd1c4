// Stands in for the Unity engine's rendering components and assets: Camera, Light, renderers, Material, Shader,
// textures, Sprite, Mesh, Canvas, CanvasGroup, Collider. They keep plain state; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RenderMode { ScreenSpaceOverlay, ScreenSpaceCamera, WorldSpace }
	public enum FilterMode { Point, Bilinear, Trilinear }

	// ---- assets ----
	public class Texture : Object { public FilterMode filterMode { get; set; } = FilterMode.Bilinear; }
	public class Texture2D : Texture { }
	public class RenderTexture : Texture { }
	public sealed class Sprite : Object { }
	public sealed class Mesh : Object { }
	public class Font : Object { }
	public sealed class Shader : Object
	{
		static readonly Dictionary<string, Shader> found = new Dictionary<string, Shader>();
		/// <summary>
		/// An unknown name makes and caches a new shader here, so this never returns null, while
		/// Unity returns null for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name) { if (!found.TryGetValue(name, out var s)) found[name] = s = new Shader { name = name }; return s; }
	}
	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		readonly Dictionary<string, Vector4> vectors = new Dictionary<string, Vector4>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public Material() { }
		public Material(Material source)
		{
			foreach (var kv in source.colors) colors[kv.Key] = kv.Value; foreach (var kv in source.floats) floats[kv.Key] = kv.Value;
			foreach (var kv in source.vectors) vectors[kv.Key] = kv.Value; foreach (var kv in source.offsets) offsets[kv.Key] = kv.Value;
			mainTexture = source.mainTexture; shader = source.shader; name = source.name;
		}
		public Shader shader { get; set; }
		public Texture mainTexture { get; set; }
		public Color color { get => GetColor("_Color"); set => SetColor("_Color", value); }
		public Color GetColor(string name) => colors.TryGetValue(name, out var c) ? c : Color.white;
		public void SetColor(string name, Color value) => colors[name] = value;
		public float GetFloat(string name) => floats.TryGetValue(name, out var f) ? f : 0f;
		public void SetFloat(string name, float value) => floats[name] = value;
		public int GetInt(string name) => (int)GetFloat(name);
		public void SetInt(string name, int value) => floats[name] = value;
		public Vector4 GetVector(string name) => vectors.TryGetValue(name, out var v) ? v : Vector4.zero;
		public void SetVector(string name, Vector4 value) => vectors[name] = value;
		public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var v) ? v : Vector2.zero;
		public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
	}

	// ---- components ----
	public class Camera : Behaviour
	{
		/// <summary>
		/// The field of view and near plane are fixed here, while Unity lets them be set.
		/// </summary>
		const float FieldOfView = 60f, Near = 0.3f;
		// the first enabled camera tagged MainCamera, else the first enabled camera
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (Camera c in Engine.FindAll(typeof(Camera)))
				{
					if (!c.enabled) continue;
					if (c.tag == "MainCamera") return c;
					first ??= c;
				}
				// Unity returns null when no enabled camera is tagged MainCamera, while this stub
				// falls back to the first enabled one.
				return first;
			}
		}
		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0);
		public int cullingMask { get; set; } = -1;
		public float orthographicSize { get; set; } = 5f;
		public float depth { get; set; }
		public RenderTexture targetTexture { get; set; }

		// a pinhole camera looking along the transform's forward
		float Focal => Screen.height / 2f / (float)Math.Tan(FieldOfView * Mathf.Deg2Rad / 2);
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			var l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float z = Math.Abs(l.z) < 1e-5f ? 1e-5f : l.z;
			return new Vector3(Screen.width / 2f + l.x * Focal / z, Screen.height / 2f + l.y * Focal / z, l.z);
		}
		public Ray ScreenPointToRay(Vector3 s)
		{
			var dir = new Vector3((s.x - Screen.width / 2f) / Focal, (s.y - Screen.height / 2f) / Focal, 1f);
			var d = transform.rotation * dir;
			return new Ray(transform.position + d * Near, d);
		}
	}
	public sealed class Light : Behaviour { }

	public class Renderer : Component
	{
		Material shared, instance;
		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }
		public Material sharedMaterial { get => shared; set { shared = value; instance = null; } }
		// the renderer's own copy, made on first use as Unity does
		public Material material
		{
			get
			{
				if (instance == null) { instance = shared != null ? new Material(shared) { name = shared.name + " (Instance)" } : new Material { name = "Default-Material (Instance)" }; shared = instance; }
				return instance;
			}
			set { shared = instance = value; }
		}
	}
	public sealed class MeshRenderer : Renderer { }
	public sealed class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}
	public sealed class LineRenderer : Renderer
	{
		readonly Vector3[] points = new Vector3[2];
		Color start = Color.white, end = Color.white;
		public void SetColors(Color start, Color end) { this.start = start; this.end = end; }
		public void SetPosition(int index, Vector3 position) => points[index] = position;
	}
	public sealed class MeshFilter : Component
	{
		public Mesh sharedMesh { get; set; }
		/// <summary>
		/// Unity's mesh getter copies a shared mesh on first use, while here it returns the shared
		/// mesh itself.
		/// </summary>
		public Mesh mesh { get => sharedMesh; set => sharedMesh = value; }
	}
	public class Collider : Component { public bool enabled { get; set; } = true; }

	public sealed class Canvas : Behaviour
	{
		public RenderMode renderMode { get; set; }
		public Camera worldCamera { get; set; }
	}
	public sealed class CanvasGroup : Behaviour
	{
		public float alpha { get; set; } = 1f;
		public bool interactable { get; set; } = true;
		public bool blocksRaycasts { get; set; } = true;
	}
}

namespace UnityEngine.Rendering
{
	// GameScene imports this namespace; the shadow-casting switch is its only member here.
	public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }
}
