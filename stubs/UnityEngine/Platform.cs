// Stands in for the Unity engine's player services: Time, Input, Debug, Application, Screen, QualitySettings,
// Cursor, PlayerPrefs, LayerMask and Physics (no physics engine: a collider is a flat ground at its height).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	/// <summary>
	/// Each frame lasts a fixed sixtieth of a second scaled by timeScale, where Unity measures the
	/// real frame; at timeScale 0.5 deltaTime is about 0.0083.
	/// </summary>
	public static class Time
	{
		const float Step = 1f / 60f;
		static float scale = 1f;
		public static float time { get; private set; }
		public static float deltaTime => Step * scale;
		public static float unscaledDeltaTime => Step;
		/// <summary>
		/// This grows by the same fixed step each frame, not by wall-clock time as in Unity.
		/// </summary>
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		internal const float fixedDeltaTime = 0.02f;
		public static float timeScale { get => scale; set => scale = Math.Max(0f, value); }
		internal static void Advance() { frameCount++; time += deltaTime; realtimeSinceStartup += Step; }
		internal static void ResetClock() { scale = 1f; time = 0; realtimeSinceStartup = 0; frameCount = 0; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z, Delete = 127,
		Keypad0 = 256, Keypad1, Keypad2, Keypad3, Keypad4, Keypad5, Keypad6, Keypad7, Keypad8, Keypad9, KeypadEnter = 271,
		UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
		F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
		RightShift = 303, LeftShift = 304, RightControl = 305, LeftControl = 306, RightAlt = 307, LeftAlt = 308,
		Mouse0 = 323, Mouse1, Mouse2,
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> pendDown = new HashSet<KeyCode>(), pendUp = new HashSet<KeyCode>(), tapped = new HashSet<KeyCode>(), tapNext = new HashSet<KeyCode>();

		// fed by the start program and the tests: a pressed key is down for the next frame and held during it
		public static void PressKey(KeyCode k) { pendDown.Add(k); tapNext.Add(k); }
		public static void HoldKey(KeyCode k) { pendDown.Add(k); tapNext.Remove(k); }
		public static void ReleaseKey(KeyCode k) => pendUp.Add(k);
		public static void ClickMouse(int button) => PressKey(KeyCode.Mouse0 + button);

		internal static void BeginFrame()
		{
			down.Clear();
			foreach (var k in tapped) if (!pendDown.Contains(k)) held.Remove(k);
			foreach (var k in pendUp) held.Remove(k);
			foreach (var k in pendDown) { down.Add(k); held.Add(k); }
			tapped.Clear(); tapped.UnionWith(tapNext); tapNext.Clear();
			pendDown.Clear(); pendUp.Clear();
		}
		internal static void ResetAll() { held.Clear(); down.Clear(); pendDown.Clear(); pendUp.Clear(); tapped.Clear(); tapNext.Clear(); mousePosition = Vector3.zero; }

		public static bool GetKey(KeyCode k) => held.Contains(k);
		public static bool GetKeyDown(KeyCode k) => down.Contains(k);
		public static bool GetMouseButton(int b) => held.Contains(KeyCode.Mouse0 + b);
		public static bool GetMouseButtonDown(int b) => down.Contains(KeyCode.Mouse0 + b);
		public static Vector3 mousePosition { get; set; }
	}

	public static class Debug
	{
		static string S(object m) => m?.ToString() ?? "Null";
		public static void Log(object message) => Console.WriteLine(S(message));
		public static void LogWarning(object message) => Console.WriteLine("Warning: " + S(message));
		public static void LogError(object message) => Console.WriteLine("Error: " + S(message));
		public static void LogException(Exception exception) => Console.WriteLine("Error: " + exception);
		public static void Assert(bool condition, object message) { if (!condition) LogError(message); }
		// lines are drawn in the editor's scene view only
		public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
		public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}

	public enum RuntimePlatform { IPhonePlayer = 8, Android = 11, LinuxPlayer = 13, WP8Player = 21 }

	public static class Application
	{
		/// <summary>
		/// Unity's dataPath is the game's own data folder; here it is a Data folder under
		/// Engine.DataFolder, created on each read.
		/// </summary>
		public static string dataPath { get { var p = Path.Combine(Engine.DataFolder, "Data"); Directory.CreateDirectory(p); return p; } }
		public static string persistentDataPath => Engine.DataFolder;
		public static bool isEditor => false;
		public static bool isPlaying => true;
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		/// <summary>
		/// This is a fixed string, not the project's version as Unity gives it.
		/// </summary>
		public static string version => "1.0";
		public static void Quit() { Console.WriteLine("[Application] Quit"); Engine.QuitRequested = true; }
		public static void OpenURL(string url) { Console.WriteLine("[Application] OpenURL " + url); Engine.OpenedUrls.Add(url); }
		public static void CaptureScreenshot(string filename)
		{
			var path = Path.IsPathRooted(filename) ? filename : Path.Combine(Engine.DataFolder, filename);
			var dir = Path.GetDirectoryName(path); if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
			// a 1x1 transparent PNG stands for the picture
			File.WriteAllBytes(path, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNkYPhfDwAChwGA60e6kgAAAABJRU5ErkJggg=="));
			Console.WriteLine("[Application] CaptureScreenshot " + path);
		}
	}

	public struct Resolution
	{
		public int width, height, refreshRate;
		public override string ToString() => width + " x " + height + " @ " + refreshRate + "Hz";
	}
	public static class Screen
	{
		static readonly (int, int)[] all = { (800, 600), (1024, 768), (1280, 720), (1366, 768), (1600, 900), (1920, 1080) };
		public static int width { get; private set; } = 1280;
		public static int height { get; private set; } = 720;
		public static bool fullScreen { get; set; }
		// the desktop's resolution while windowed, the chosen one in full screen
		public static Resolution currentResolution => fullScreen ? new Resolution { width = width, height = height, refreshRate = 60 } : new Resolution { width = 1920, height = 1080, refreshRate = 60 };
		public static Resolution[] resolutions => all.Select(r => new Resolution { width = r.Item1, height = r.Item2, refreshRate = 60 }).ToArray();
		/// <summary>
		/// The new size applies at once here, while Unity switches only when the current frame
		/// ends.
		/// </summary>
		public static void SetResolution(int w, int h, bool full) { width = w; height = h; fullScreen = full; }
		internal static void ResetState() { width = 1280; height = 720; fullScreen = false; }
	}

	public static class QualitySettings
	{
		static string[] m_names;
		static int level = -1;
		// one level a line in Data/quality.txt
		public static string[] names
		{
			get
			{
				if (m_names == null)
				{
					var f = Path.Combine(AppContext.BaseDirectory, "Data", "quality.txt");
					m_names = File.Exists(f) ? File.ReadAllLines(f).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray() : new string[0];
					if (m_names.Length == 0) m_names = new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" };
				}
				return (string[])m_names.Clone();
			}
		}
		// the player keeps the level chosen in its own preferences, so the next start begins with it
		const string Key = "UnityGraphicsQuality";
		public static int GetQualityLevel() { if (level < 0) level = PlayerPrefs.HasKey(Key) ? PlayerPrefs.GetInt(Key) : names.Length - 1; return level; }
		public static void SetQualityLevel(int index) => SetQualityLevel(index, true);
		// out of range is ignored, as Unity does
		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { if (index >= 0 && index < names.Length) PlayerPrefs.SetInt(Key, level = index); }
		internal static void ResetState() { level = -1; }
	}

	public enum CursorLockMode { None, Locked, Confined }
	public enum CursorMode { Auto, ForceSoftware }
	public static class Cursor
	{
		public static bool visible { get; set; } = true;
		public static CursorLockMode lockState { get; set; }
		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) { }
	}

	// kept in <data folder>/playerprefs.json, written at each change
	public static class PlayerPrefs
	{
		class Store { public Dictionary<string, int> ints { get; set; } = new(); public Dictionary<string, float> floats { get; set; } = new(); }
		static Store store;
		static string FilePath => Path.Combine(Engine.DataFolder, "playerprefs.json");
		static Store S { get { if (store == null) Reload(); return store; } }
		internal static void Reload()
		{
			store = null;
			try { if (File.Exists(FilePath)) store = JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)); }
			catch (Exception e) { Debug.LogWarning("PlayerPrefs file unreadable: " + e.Message); }
			store ??= new Store();
		}
		public static void Save() => File.WriteAllText(FilePath, JsonSerializer.Serialize(S));
		/// <summary>
		/// Each set writes the whole file straight away, where Unity keeps changes in memory until
		/// Save or quit.
		/// </summary>
		public static void SetInt(string key, int value) { S.floats.Remove(key); S.ints[key] = value; Save(); }
		public static void SetFloat(string key, float value) { S.ints.Remove(key); S.floats[key] = value; Save(); }
		public static int GetInt(string key) => S.ints.TryGetValue(key, out var v) ? v : 0;
		public static float GetFloat(string key) => S.floats.TryGetValue(key, out var v) ? v : 0f;
		public static bool HasKey(string key) => S.ints.ContainsKey(key) || S.floats.ContainsKey(key);
	}

	public struct LayerMask
	{
		// Unity's built-in layers, then each new name takes the next free user layer
		static readonly List<string> layers = new List<string> { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "" };
		/// <summary>
		/// An unknown name gets the next free layer here instead of -1 as in Unity: the first new
		/// name takes index 8, mask 256, so this returns 8. GetMask likewise registers names that
		/// Unity would ignore.
		/// </summary>
		public static int NameToLayer(string name) { int m = GetMask(name); for (int i = 0; i < 32; i++) if (m == 1 << i) return i; return -1; }
		public static int GetMask(params string[] names)
		{
			int m = 0;
			foreach (var n in names)
			{
				int i = layers.IndexOf(n);
				if (i < 0 && layers.Count < 32) { layers.Add(n); i = layers.Count - 1; }
				if (i >= 0) m |= 1 << i;
			}
			return m;
		}
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public float distance { get; set; }
		public Transform transform { get; set; }
	}
	public static class Physics
	{
		// Each enabled collider on an active object is a flat ground at its object's height, unbounded.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = default;
			var dir = direction.normalized;
			bool found = false;
			// A ray with no vertical part never meets the flat grounds, so it misses.
			if (dir.y == 0) return false;
			foreach (Collider c in Engine.FindAll(typeof(Collider)))
			{
				if (!c.enabled || !c.gameObject.activeInHierarchy || (layerMask & (1 << c.gameObject.layer)) == 0) continue;
				float t = (c.transform.position.y - origin.y) / dir.y;
				if (t < 0 || t > maxDistance || (found && t >= hitInfo.distance)) continue;
				hitInfo = new RaycastHit { point = origin + dir * t, distance = t, transform = c.transform };
				found = true;
			}
			return found;
		}
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) => Raycast(origin, direction, out _, maxDistance, layerMask);
	}
}
