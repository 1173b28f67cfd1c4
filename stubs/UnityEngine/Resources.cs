// Stands in for the Unity engine's Resources: prefabs and sprite sheets come from the plain table Data/resources.json
// ({"prefabs": {"path": ["Component", ...]}, "spritesheets": {"path": frameCount or ["frame name", ...]}}); other assets are blank placeholders.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public static class Resources
	{
		static Dictionary<string, string[]> prefabs;
		static Dictionary<string, string[]> sheets;
		static readonly Dictionary<(string, Type), Object> loaded = new Dictionary<(string, Type), Object>();
		static readonly Dictionary<string, Sprite[]> sheetSprites = new Dictionary<string, Sprite[]>();
		static readonly Dictionary<string, Type> typeByName = new Dictionary<string, Type>();

		static void LoadTable()
		{
			if (prefabs != null) return;
			prefabs = new Dictionary<string, string[]>(); sheets = new Dictionary<string, string[]>();
			var f = Path.Combine(AppContext.BaseDirectory, "Data", "resources.json");
			try
			{
				if (!File.Exists(f)) return;
				using var doc = JsonDocument.Parse(File.ReadAllText(f));
				if (doc.RootElement.TryGetProperty("prefabs", out var p))
					foreach (var e in p.EnumerateObject()) prefabs[e.Name] = e.Value.EnumerateArray().Select(x => x.GetString()).ToArray();
				if (doc.RootElement.TryGetProperty("spritesheets", out var s))
					foreach (var e in s.EnumerateObject())
						sheets[e.Name] = e.Value.ValueKind == JsonValueKind.Array ? e.Value.EnumerateArray().Select(x => x.GetString()).ToArray()
							: Enumerable.Range(0, e.Value.GetInt32()).Select(i => e.Name.Substring(e.Name.LastIndexOf('/') + 1) + "_" + i).ToArray();
			}
			catch (Exception e) { Debug.LogError("resources.json: " + e.Message); }
		}
		internal static void ClearCache() { loaded.Clear(); sheetSprites.Clear(); prefabs = null; sheets = null; }

		// a component type by its name, in any loaded assembly
		static Type FindType(string name)
		{
			if (typeByName.TryGetValue(name, out var t)) return t;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] ts;
				try { ts = a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { ts = e.Types.Where(x => x != null).ToArray(); }
				t = ts.FirstOrDefault(x => (x.FullName == name || x.Name == name) && typeof(Component).IsAssignableFrom(x) && !x.IsAbstract);
				if (t != null) break;
			}
			return typeByName[name] = t;
		}

		// a prefab is a template object named after the path's last part, holding the listed components
		static GameObject Prefab(string path)
		{
			if (loaded.TryGetValue((path, typeof(GameObject)), out var o)) return (GameObject)o;
			LoadTable();
			Engine.creatingPrefab++;
			GameObject g;
			try
			{
				g = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
				if (!prefabs.TryGetValue(path, out var comps)) g.placeholder = true;
				else foreach (var n in comps) { var t = FindType(n); if (t != null) g.AddComponent(t); }
				// the prefab's contents as the start's table gives them (Engine.RegisterPrefab)
				if (Engine.prefabBuilders.TryGetValue(path, out var build)) build(g);
			}
			finally { Engine.creatingPrefab--; }
			loaded[(path, typeof(GameObject))] = g;
			return g;
		}

		public static Object Load(string path) => Prefab(path);
		public static Object Load(string path, Type type)
		{
			if (type == typeof(GameObject)) return Prefab(path);
			if (!loaded.TryGetValue((path, type), out var o))
			{
				o = (Object)Activator.CreateInstance(type, true);
				o.name = path.Substring(path.LastIndexOf('/') + 1);
				loaded[(path, type)] = o;
			}
			return o;
		}
		// a sprite sheet gives its frames by the table's names, or "<sheet>_<i>" for a count; a path not in the table gives none
		public static T[] LoadAll<T>(string path) where T : Object
		{
			LoadTable();
			if (typeof(T) != typeof(Sprite) || !sheets.TryGetValue(path, out var names)) return new T[0];
			if (!sheetSprites.TryGetValue(path, out var sprites))
				sheetSprites[path] = sprites = names.Select(n => new Sprite { name = n }).ToArray();
			return sprites.Cast<T>().ToArray();
		}
	}
}
