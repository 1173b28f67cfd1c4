// Stands in for the Unity engine's player loop: lifecycle messages, frame loop, coroutines, invokes, destroys,
// scene loading, serialized-field filling and instantiation; plus the stand-in's control surface `Engine`.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal interface IFrameTicker { void Tick(); }

	public static class Engine
	{
		// ---------------- control surface ----------------
		static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		public static void RegisterScene(string name, Action build)
		{
			int i = scenes.FindIndex(s => s.Key == name);
			if (i >= 0) scenes[i] = new KeyValuePair<string, Action>(name, build); else scenes.Add(new KeyValuePair<string, Action>(name, build));
		}
		public static string[] SceneNames => scenes.Select(s => s.Key).ToArray();
		// a prefab's contents beyond its root components (lists, children in a given state): run on the template when
		// Resources first loads it; objects made inside with CreateSceneObject belong to the template
		internal static readonly Dictionary<string, Action<GameObject>> prefabBuilders = new Dictionary<string, Action<GameObject>>();
		public static void RegisterPrefab(string path, Action<GameObject> build) => prefabBuilders[path] = build;

		public static GameObject CreateSceneObject(string name, params Type[] components) => CreateSceneObject(name, null, components);
		public static GameObject CreateSceneObject(string name, Transform parent, params Type[] components)
		{
			bool own = buildDepth == 0;
			if (own) Begin();
			var go = new GameObject(name);
			if (parent != null) go.tr.SetParent(parent, false);
			foreach (var t in components) AddComponent(go, t);
			if (own) End(true);
			return go;
		}

		public static void Start(string sceneName) { Reset(); LoadSceneNow(sceneName, true); }

		public static event Action Resetting;
		/// <summary>When set, every start draws the same random numbers.</summary>
		public static int? Seed { get; set; }
		public static void Reset()
		{
			foreach (var g in objects.ToArray()) if (!g.destroyed && g.tr.m_parent == null) DestroyNow(g);
			objects.Clear(); behaviours.Clear(); coroutines.Clear(); invokes.Clear(); destroyQueue.Clear(); tickers.Clear(); asyncLoads.Clear();
			pendingScene = null; loading = false; activeScene = ""; activeIndex = -1; pendingStack.Clear(); buildDepth = 0; fixedAccum = 0;
			Resources.ClearCache(); unwired.Clear();
			Input.ResetAll(); FocusedInput = null; QuitRequested = false; OpenedUrls.Clear(); AnalyticsEvents.Clear();
			Time.ResetClock(); Random.Seed(Seed); PlayerPrefs.Reload(); Screen.ResetState(); QualitySettings.ResetState(); Cursor.visible = true; Cursor.lockState = CursorLockMode.None;
			EventSystems.EventSystem.current = null;
			Resetting?.Invoke();
		}

		public static void RunFrames(int n) { for (int i = 0; i < n; i++) Frame(); }
		public static event Action FrameTick;
		public static UI.InputField FocusedInput { get; set; }
		public static bool QuitRequested { get; internal set; }
		public static List<string> OpenedUrls { get; } = new List<string>();
		public static List<string> AnalyticsEvents { get; } = new List<string>();
		static string dataFolder;
		public static string DataFolder
		{
			get
			{
				if (dataFolder == null)
				{
					var env = Environment.GetEnvironmentVariable("GAME_DATA_DIR");
					dataFolder = !string.IsNullOrEmpty(env) ? env : System.IO.Path.Combine(Environment.CurrentDirectory, "gamedata");
				}
				System.IO.Directory.CreateDirectory(dataFolder);
				return dataFolder;
			}
			set { dataFolder = value; PlayerPrefs.Reload(); }
		}
		public static IEnumerable<GameObject> AllObjects => objects.Where(g => !g.destroyed).ToArray();

		// ---------------- state ----------------
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		class InvokeEntry { public MonoBehaviour mb; public string name; public float time, repeat; public bool cancelled; }
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly List<IFrameTicker> tickers = new List<IFrameTicker>();
		class AsyncLoad { public AsyncOperation op; public string scene; }
		static readonly List<AsyncLoad> asyncLoads = new List<AsyncLoad>();
		static readonly Stack<List<GameObject>> pendingStack = new Stack<List<GameObject>>();
		internal static int creatingPrefab;
		static int buildDepth;
		static bool inFrame, loading;
		static string pendingScene;
		internal static string activeScene = "";
		internal static int activeIndex = -1;
		static float fixedAccum;

		internal static IEnumerable<GameObject> LiveObjects() { foreach (var g in objects.ToArray()) if (!g.destroyed) yield return g; }

		// ---------------- objects and components ----------------
		internal static void InitGameObject(GameObject go)
		{
			// Every new object gets a RectTransform as its transform, including objects that have
			// nothing to do with UI. In Unity, a new GameObject has a plain Transform unless it is
			// a UI object.
			go.tr = new RectTransform { go = go };
			go.comps.Add(go.tr);
			if (creatingPrefab > 0) { go.isPrefab = true; return; }
			objects.Add(go);
			if (pendingStack.Count > 0) { go.pending = true; pendingStack.Peek().Add(go); }
		}
		static bool Alive(GameObject go) => !go.isPrefab && !go.pending && !go.destroyed;

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (type == null) return null;
			if (typeof(Transform).IsAssignableFrom(type)) return go.tr;
			if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type)) { Debug.LogError("Cannot add component of type " + type.Name); return null; }
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (go.GetComponent(rc.type) == null && !rc.type.IsAbstract) AddComponent(go, rc.type);
			Component c;
			try { c = (Component)Activator.CreateInstance(type, true); }
			catch (TargetInvocationException e) { throw e.InnerException; }
			c.go = go;
			go.comps.Add(c);
			if (go.isPrefab) return c;
			if (c is MonoBehaviour mb) behaviours.Add(mb);
			if (c is IFrameTicker t) tickers.Add(t);
			if (Alive(go) && go.activeInHierarchy) Wake(c);
			return c;
		}

		static void Wake(Component c)
		{
			if (c.destroyed) return;
			if (!c.awoken) { c.awoken = true; Message(c, "Awake"); }
			if (c.destroyed || !c.go.activeInHierarchy) return;
			if (c is Behaviour b && b.m_enabled && !b.enabledState) { b.enabledState = true; Message(c, "OnEnable"); if (c is Animator an && an.defaultState != null) an.Play(an.defaultState, -1, 0f); }
		}
		static void Activate(GameObject go)
		{
			foreach (var c in go.comps.ToArray()) { if (!go.activeInHierarchy) return; Wake(c); }
			foreach (var ch in go.tr.children.ToArray()) if (ch.go.active && go.activeInHierarchy) Activate(ch.go);
		}
		static void Deactivate(GameObject go)
		{
			foreach (var c in go.comps.ToArray())
			{
				if (c is MonoBehaviour mb) StopCoroutines(mb, null);
				if (c is Behaviour b && b.enabledState) { b.enabledState = false; Message(c, "OnDisable"); }
			}
			foreach (var ch in go.tr.children.ToArray()) Deactivate(ch.go);
		}
		internal static void SetActive(GameObject go, bool value)
		{
			if (go.active == value) return;
			bool was = go.activeInHierarchy;
			go.active = value;
			ActiveChanged(go, was);
		}
		internal static void ActiveChanged(GameObject go, bool was)
		{
			if (!Alive(go)) return;
			bool now = go.activeInHierarchy;
			if (!was && now) Activate(go); else if (was && !now) Deactivate(go);
		}
		internal static void SetEnabled(Behaviour b, bool value)
		{
			if (b.m_enabled == value) return;
			b.m_enabled = value;
			if (b.go == null || !Alive(b.go) || !b.go.activeInHierarchy) return;
			if (value) Wake(b);
			else if (b.enabledState) { b.enabledState = false; Message(b, "OnDisable"); }
		}

		// ---------------- destroy ----------------
		internal static void QueueDestroy(Object obj, float t) => destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
		internal static void DestroyNow(Object obj)
		{
			if (obj is null || obj.destroyed) return;
			if (obj is GameObject go)
			{
				if (Alive(go) && go.activeInHierarchy) Deactivate(go);
				DestroyTree(go);
				if (go.tr.m_parent != null) go.tr.m_parent.children.Remove(go.tr);
				go.tr.m_parent = null;
			}
			else if (obj is Component c)
			{
				if (c is Transform) { Debug.LogError("Can't destroy Transform component of '" + c.name + "'."); return; }
				if (c is Behaviour b && b.enabledState) { b.enabledState = false; Message(c, "OnDisable"); }
				EndComponent(c);
				c.go.comps.Remove(c);
			}
			else obj.destroyed = true;
		}
		static void DestroyTree(GameObject go)
		{
			if (go.destroyed) return;
			foreach (var c in go.comps.ToArray()) EndComponent(c);
			go.destroyed = true;
			foreach (var ch in go.tr.children.ToArray()) DestroyTree(ch.go);
			if (FocusedInput is Object f && f.destroyed) FocusedInput = null;
		}
		static void EndComponent(Component c)
		{
			if (c.destroyed) return;
			if (c is MonoBehaviour mb) { StopCoroutines(mb, null); foreach (var e in invokes) if (e.mb == mb) e.cancelled = true; }
			if (c.awoken) Message(c, "OnDestroy");
			c.destroyed = true;
		}

		// ---------------- messages by name ----------------
		static readonly Dictionary<(Type, string, int), MethodInfo> methodCache = new Dictionary<(Type, string, int), MethodInfo>();
		// argc: 0 = callable without arguments, 1 = one argument, -1 = either (one preferred)
		internal static MethodInfo FindMethod(Type type, string name, int argc)
		{
			var key = (type, name, argc);
			if (methodCache.TryGetValue(key, out var m)) return m;
			m = null;
			for (var t = type; t != null && m == null && t != typeof(MonoBehaviour) && t != typeof(Object); t = t.BaseType)
			{
				MethodInfo zero = null, one = null;
				foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (mi.Name != name || mi.IsGenericMethodDefinition) continue;
					var ps = mi.GetParameters();
					if (ps.All(p => p.IsOptional)) zero ??= mi;
					if (ps.Length >= 1 && ps.Skip(1).All(p => p.IsOptional)) one ??= mi;
				}
				m = argc == 0 ? zero : argc == 1 ? (one ?? zero) : (one ?? zero);
			}
			methodCache[key] = m;
			return m;
		}
		static object[] Args(MethodInfo m, object arg, bool hasArg)
		{
			var ps = m.GetParameters();
			if (ps.Length == 0) return null;
			var a = new object[ps.Length];
			for (int i = 0; i < a.Length; i++) a[i] = Type.Missing;
			if (hasArg) a[0] = Convert(arg, ps[0].ParameterType);
			return a;
		}
		static object Convert(object v, Type t)
		{
			if (v == null || t.IsInstanceOfType(v)) return v;
			try { return t.IsEnum ? Enum.ToObject(t, v) : System.Convert.ChangeType(v, t, System.Globalization.CultureInfo.InvariantCulture); } catch { return v; }
		}
		internal static object Call(object target, MethodInfo m, object[] args)
		{
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
			catch (Exception e) { Debug.LogException(e); }
			return null;
		}
		static object Message(Component c, string name)
		{
			if (!(c is MonoBehaviour)) return null;
			var m = FindMethod(c.GetType(), name, 0);
			return m == null ? null : Call(c, m, Args(m, null, false));
		}
		static readonly Dictionary<(Type, string, Type), MethodInfo> typedCache = new Dictionary<(Type, string, Type), MethodInfo>();
		// a one-argument method whose parameter takes the argument's type (overloads such as Ev(int) / Ev(string))
		static MethodInfo FindTyped(Type type, string name, Type argType)
		{
			var key = (type, name, argType);
			if (typedCache.TryGetValue(key, out var m)) return m;
			for (var t = type; t != null && m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					var ps = mi.GetParameters();
					if (mi.Name == name && ps.Length >= 1 && ps.Skip(1).All(p => p.IsOptional) && ps[0].ParameterType.IsAssignableFrom(argType)) { m = mi; break; }
				}
			return typedCache[key] = m ?? FindMethod(type, name, 1);
		}
		internal static bool CallByName(Component c, string name, object arg, bool hasArg)
		{
			var m = hasArg && arg != null ? FindTyped(c.GetType(), name, arg.GetType()) : FindMethod(c.GetType(), name, hasArg ? 1 : 0);
			if (m == null) return false;
			Call(c, m, Args(m, arg, hasArg));
			return true;
		}

		// ---------------- coroutines ----------------
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string method)
		{
			if (routine == null) { Debug.LogError("Coroutine continue failure: routine is null"); return null; }
			if (mb.go == null || !mb.go.activeInHierarchy || mb.destroyed)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { owner = mb, method = method };
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}
		static void Step(Coroutine co)
		{
			co.wait = null;
			while (!co.done)
			{
				if (co.stack.Count == 0 || co.owner.destroyed) { co.done = true; return; }
				var e = co.stack.Peek();
				bool moved;
				try { moved = e.MoveNext(); }
				catch (Exception ex) { Debug.LogException(ex); co.done = true; return; }
				if (co.done) return;
				if (!moved) { co.stack.Pop(); continue; }
				var y = e.Current;
				if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				co.wait = y; co.waitFrame = Time.frameCount;
				if (y is WaitForSeconds w) co.waitUntil = Time.time + w.seconds;
				return;
			}
		}
		static bool Ready(Coroutine co)
		{
			switch (co.wait)
			{
				case WaitForSeconds _: return Time.frameCount > co.waitFrame && Time.time >= co.waitUntil - 1e-5f;
				case Coroutine other: return other.done;
				case AsyncOperation op: return op.isDone;
				// Any yielded value not matched above, such as null, resumes on a later frame,
				// after Update and the invokes. A WaitForEndOfFrame that lands here resumes on the
				// next frame, whereas Unity resumes it at the end of the frame it was yielded in.
				default: return Time.frameCount > co.waitFrame;
			}
		}
		// method null: all of them
		internal static void StopCoroutines(MonoBehaviour mb, string method)
		{
			foreach (var co in coroutines) if (co.owner == mb && (method == null || co.method == method)) co.done = true;
		}

		// ---------------- invokes ----------------
		internal static void AddInvoke(MonoBehaviour mb, string name, float time, float repeat) =>
			invokes.Add(new InvokeEntry { mb = mb, name = name, time = Time.time + Math.Max(0, time), repeat = repeat });

		// ---------------- the frame ----------------
		static void Frame()
		{
			inFrame = true;
			try
			{
				Time.Advance();
				Input.BeginFrame();
				var mbs = behaviours.ToArray();
				foreach (var mb in mbs)
					if (!mb.started && mb.awoken && !mb.destroyed && mb.isActiveAndEnabled)
					{
						mb.started = true;
						var m = FindMethod(mb.GetType(), "Start", 0);
						if (m != null && Call(mb, m, Args(m, null, false)) is IEnumerator e && mb.isActiveAndEnabled) StartCoroutine(mb, e, "Start");
					}
				if (Time.timeScale > 0)
				{
					fixedAccum += Time.deltaTime;
					while (fixedAccum >= Time.fixedDeltaTime) { fixedAccum -= Time.fixedDeltaTime; RunMessage(mbs, "FixedUpdate"); }
				}
				// a behaviour that comes on during the Update pass gets its first Update next frame, as in Unity
				RunMessage(mbs.Where(mb => mb.isActiveAndEnabled).ToArray(), "Update");
				RunInvokes();
				foreach (var co in coroutines.ToArray()) if (!co.done && Ready(co)) Step(co);
				foreach (var t in tickers.ToArray()) if (t is Behaviour b ? !b.destroyed && b.isActiveAndEnabled : !((Object)t).destroyed) t.Tick();
				RunMessage(behaviours.ToArray(), "LateUpdate");
				if (FrameTick != null) foreach (Action a in FrameTick.GetInvocationList()) { try { a(); } catch (Exception e) { Debug.LogException(e); } }
				RunDestroys();
				RunAsyncLoads();
				if (pendingScene != null) LoadSceneNow(pendingScene);
				Purge();
			}
			finally { inFrame = false; }
		}
		static void RunMessage(MonoBehaviour[] mbs, string name)
		{
			foreach (var mb in mbs)
			{
				if (!mb.started || mb.destroyed || !mb.isActiveAndEnabled) continue;
				var m = FindMethod(mb.GetType(), name, 0);
				if (m != null) Call(mb, m, Args(m, null, false));
			}
		}
		static void RunInvokes()
		{
			foreach (var e in invokes.ToArray())
			{
				if (e.cancelled || e.time > Time.time + 1e-5f) continue;
				if (e.mb.destroyed) { e.cancelled = true; continue; }
				e.time += Math.Max(e.repeat, Time.deltaTime);
				if (!CallByName(e.mb, e.name, null, false)) Debug.LogError("Trying to Invoke method: " + e.mb.GetType().Name + "." + e.name + " couldn't be called.");
			}
		}
		static void RunDestroys()
		{
			if (destroyQueue.Count == 0) return;
			var due = destroyQueue.Where(d => d.Value <= Time.time + 1e-5f).ToList();
			destroyQueue.RemoveAll(d => d.Value <= Time.time + 1e-5f);
			foreach (var d in due) DestroyNow(d.Key);
		}
		static void Purge()
		{
			objects.RemoveAll(g => g.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			coroutines.RemoveAll(c => c.done);
			invokes.RemoveAll(i => i.cancelled);
			tickers.RemoveAll(t => ((Object)t).destroyed);
		}

		// ---------------- scenes ----------------
		internal static int SceneIndex(string name) => scenes.FindIndex(s => s.Key == name);
		internal static void LoadScene(string name)
		{
			if (SceneIndex(name) < 0) { Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded."); return; }
			// the switch happens at the end of the frame (or of the load under way), as Unity's does
			if (inFrame || loading) pendingScene = name; else LoadSceneNow(name);
		}
		internal static AsyncOperation LoadSceneAsync(string name)
		{
			var op = new AsyncOperation();
			if (SceneIndex(name) < 0) { Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings."); return null; }
			asyncLoads.Add(new AsyncLoad { op = op, scene = name });
			return op;
		}
		static void RunAsyncLoads()
		{
			foreach (var a in asyncLoads.ToArray())
			{
				// Progress climbs by a fixed 0.3 per frame (0.3, 0.6, 0.9). The scene switches on
				// the first later frame where allowSceneActivation is true, so a load takes at
				// least four frames. In Unity, the timing follows the real load.
				if (a.op.prog < 0.9f) { a.op.prog = Math.Min(0.9f, a.op.prog + 0.3f); continue; }
				if (!a.op.allowSceneActivation) continue;
				asyncLoads.Remove(a);
				a.op.prog = 1f; a.op.done = true;
				LoadSceneNow(a.scene);
			}
		}
		static void LoadSceneNow(string name, bool first = false)
		{
			pendingScene = null;
			int index = SceneIndex(name);
			if (index < 0) { Debug.LogError("Scene '" + name + "' is not registered."); return; }
			foreach (var g in objects.ToArray()) if (!g.destroyed && g.tr.m_parent == null && !g.dontDestroy) DestroyNow(g);
			activeScene = name; activeIndex = index;
			loading = true;
			try
			{
				Begin(); buildDepth++;
				try { scenes[index].Value(); }
				catch (Exception e) { Debug.LogException(e); }
				finally { buildDepth--; End(true); }
				// not for the first scene, as in Unity's player
				foreach (var mb in first ? new MonoBehaviour[0] : behaviours.ToArray())
				{
					if (mb.destroyed || !mb.isActiveAndEnabled) continue;
					var m = FindMethod(mb.GetType(), "OnLevelWasLoaded", -1);
					if (m != null) Call(mb, m, Args(m, index, m.GetParameters().Length > 0));
				}
			}
			finally { loading = false; }
		}

		// ---------------- creation: pending objects, fill, activation ----------------
		static void Begin() => pendingStack.Push(new List<GameObject>());
		static void End(bool fill)
		{
			var list = pendingStack.Peek();
			if (fill)
				foreach (var g in list.ToArray())
					foreach (var c in g.comps.ToArray()) Fill(c, 0);
			pendingStack.Pop();
			foreach (var g in list) g.pending = false;
			// While any build is still open, such as a scene build or an outer CreateSceneObject,
			// the finished objects join the enclosing list. They get Awake and OnEnable only when
			// the outermost End runs. In Unity, an active object's Awake and OnEnable run inside
			// Instantiate or AddComponent themselves.
			if (pendingStack.Count > 0) { pendingStack.Peek().AddRange(list); foreach (var g in list) g.pending = true; return; }
			foreach (var g in list) if (!g.destroyed && g.activeInHierarchy) Activate(g);
		}

		static readonly Dictionary<Type, FieldInfo[]> serialCache = new Dictionary<Type, FieldInfo[]>();
		internal static bool IsStub(Type t) => t.Assembly == typeof(Engine).Assembly;
		// the project's serialized fields: public or [SerializeField], not static, readonly or [NonSerialized]
		static FieldInfo[] SerializedFields(Type type)
		{
			if (serialCache.TryGetValue(type, out var fs)) return fs;
			var l = new List<FieldInfo>();
			for (var t = type; t != null && !IsStub(t); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && ((int)f.Attributes & 0x80) == 0 /* not [NonSerialized] */ && (f.IsPublic || f.IsDefined(typeof(SerializeField), true))) l.Add(f);
			return serialCache[type] = l.ToArray();
		}
		internal static Type Concrete(Type t)
		{
			if (t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)) return null;
			if (!t.IsAbstract && !t.IsInterface && !t.IsGenericTypeDefinition) return t;
			return t == typeof(UI.Graphic) ? typeof(UI.Image) : null;
		}
		const int FillDepth = 3;
		// fields the scene leaves empty (None in the inspector): the filler passes them by
		static readonly HashSet<(Component, string)> unwired = new HashSet<(Component, string)>();
		public static void LeaveEmpty(Component c, params string[] fields) { foreach (var f in fields) unwired.Add((c, f)); }
		/// <summary>
		/// Unlike Unity, which leaves an unassigned serialized reference as null, this filler wires
		/// every null serialized reference unless LeaveEmpty named it. A GameObject field gets a
		/// new placeholder child. A project MonoBehaviour field takes the first live behaviour of
		/// that type anywhere. Any other component field gets a new child carrying a concrete
		/// component, and a Graphic field gets an Image. A stub asset field gets a fresh instance
		/// named after the field. Filling recurses into new project components, three levels deep
		/// at most.
		/// </summary>
		static void Fill(Component c, int depth)
		{
			if (depth >= FillDepth || c.destroyed) return;
			foreach (var f in SerializedFields(c.GetType()))
			{
				if (!(f.GetValue(c) is null) || unwired.Contains((c, f.Name))) continue;
				var ft = f.FieldType;
				// Unity's serializer leaves a list or array at least empty
				if (ft.IsArray || ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) { f.SetValue(c, ft.IsArray ? Array.CreateInstance(ft.GetElementType(), 0) : Activator.CreateInstance(ft)); continue; }
				if (!typeof(Object).IsAssignableFrom(ft)) continue;
				if (ft == typeof(GameObject)) { f.SetValue(c, NewChild(c.go, f.Name)); continue; }
				var ct = Concrete(ft);
				if (ct == null) continue;
				if (typeof(Component).IsAssignableFrom(ft))
				{
					if (typeof(MonoBehaviour).IsAssignableFrom(ft) && !IsStub(ft))
					{
						var existing = behaviours.FirstOrDefault(b => !b.destroyed && ft.IsInstanceOfType(b));
						if (existing != null) { f.SetValue(c, existing); continue; }
					}
					var child = NewChild(c.go, f.Name);
					var comp = AddComponent(child, ct);
					f.SetValue(c, comp);
					if (comp != null && !IsStub(ct)) Fill(comp, depth + 1);
				}
				else if (IsStub(ct))
				{
					var asset = (Object)Activator.CreateInstance(ct, true);
					asset.name = f.Name;
					f.SetValue(c, asset);
				}
			}
		}
		static GameObject NewChild(GameObject parent, string name)
		{
			var g = new GameObject(name) { placeholder = true };
			g.tr.SetParent(parent.tr, false);
			return g;
		}

		// ---------------- instantiation ----------------
		internal static Object Instantiate(Object original, Vector3? pos, Quaternion? rot)
		{
			if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject src = original as GameObject ?? (original as Component)?.go;
			if (src == null)
			{
				var copy = original.CloneObject();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			var map = new Dictionary<Object, Object>();
			var pairs = new List<KeyValuePair<Component, Component>>();
			Begin();
			GameObject root;
			try
			{
				root = CloneTree(src, map, pairs);
				foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
				// a field the original leaves empty stays empty in the copy (a prefab's None references)
				foreach (var u in unwired.Where(u => map.ContainsKey(u.Item1)).ToList()) unwired.Add(((Component)map[u.Item1], u.Item2));
				root.name = src.name + "(Clone)";
				if (pos.HasValue) root.tr.position = pos.Value;
				if (rot.HasValue) root.tr.rotation = rot.Value;
			}
			finally { End(src.isPrefab); }
			return map[original];
		}
		static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var g = new GameObject(src.name) { tag = src.tag, layer = src.layer };
			g.active = src.active; g.placeholder = src.placeholder;
			map[src] = g; map[src.tr] = g.tr;
			var st = (RectTransform)src.tr; var dt = (RectTransform)g.tr;
			dt.lp = st.lp; dt.lr = st.lr; dt.ls = st.ls; dt.sizeDelta = st.sizeDelta;
			foreach (var c in src.comps)
			{
				if (c is Transform) continue;
				Component n;
				try { n = (Component)Activator.CreateInstance(c.GetType(), true); }
				catch (TargetInvocationException e) { throw e.InnerException; }
				n.go = g; g.comps.Add(n);
				if (n is MonoBehaviour mb) behaviours.Add(mb);
				if (n is IFrameTicker t) tickers.Add(t);
				map[c] = n; pairs.Add(new KeyValuePair<Component, Component>(c, n));
			}
			foreach (var ch in src.tr.children) CloneTree(ch.go, map, pairs).tr.SetParent(g.tr, false);
			return g;
		}
		static readonly Dictionary<Type, FieldInfo[]> copyCache = new Dictionary<Type, FieldInfo[]>();
		static FieldInfo[] CopiedFields(Type type)
		{
			if (copyCache.TryGetValue(type, out var fs)) return fs;
			var l = new List<FieldInfo>(SerializedFields(type));
			for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				if (IsStub(t))
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!f.IsInitOnly && (f.FieldType.IsValueType || f.FieldType == typeof(string) || typeof(Object).IsAssignableFrom(f.FieldType))) l.Add(f);
			if (typeof(Behaviour).IsAssignableFrom(type)) l.Add(typeof(Behaviour).GetField("m_enabled", BindingFlags.Instance | BindingFlags.NonPublic));
			return copyCache[type] = l.ToArray();
		}
		static void CopyFields(Component from, Component to, Dictionary<Object, Object> map)
		{
			foreach (var f in CopiedFields(from.GetType()))
			{
				var v = f.GetValue(from);
				if (v is null) { if (!f.FieldType.IsValueType) f.SetValue(to, null); continue; }
				var t = f.FieldType;
				if (t.IsValueType || v is string) f.SetValue(to, v);
				else if (v is Object o) f.SetValue(to, map.TryGetValue(o, out var m) ? m : o);
				else if (v is Array arr)
				{
					var na = (Array)arr.Clone();
					for (int i = 0; i < na.Length; i++) if (na.GetValue(i) is Object e && map.TryGetValue(e, out var me)) na.SetValue(me, i);
					f.SetValue(to, na);
				}
				else if (v is IList list && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				{
					var nl = (IList)Activator.CreateInstance(t);
					foreach (var e in list) nl.Add(e is Object eo && map.TryGetValue(eo, out var me) ? me : e);
					f.SetValue(to, nl);
				}
				else if (v is Events.UnityEventBase || v is Delegate) { }
				else if (v.GetType().IsDefined(typeof(SerializableAttribute), false) && !v.GetType().IsGenericType && v.GetType().Assembly != typeof(object).Assembly) f.SetValue(to, CloneShallow(v));
			}
		}
		static readonly MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		static object CloneShallow(object v) => memberwise.Invoke(v, null);

		// ---------------- queries ----------------
		internal static List<Object> FindAll(Type type)
		{
			var l = new List<Object>();
			foreach (var g in objects)
			{
				if (g.destroyed || !g.activeInHierarchy) continue;
				if (type.IsInstanceOfType(g)) l.Add(g);
				else foreach (var c in g.comps) if (type.IsInstanceOfType(c)) l.Add(c);
			}
			return l;
		}
		internal static GameObject FindGameObject(string name)
		{
			if (name == null) return null;
			bool absolute = name.StartsWith("/");
			var parts = name.Trim('/').Split('/');
			foreach (var g in objects)
			{
				if (g.destroyed || g.name != parts[parts.Length - 1] || !g.activeInHierarchy) continue;
				var t = g.tr; bool ok = true;
				for (int i = parts.Length - 2; i >= 0 && ok; i--) { t = t.m_parent; ok = t != null && t.go.name == parts[i]; }
				if (ok && absolute && t.m_parent != null) ok = false;
				if (ok) return g;
			}
			return null;
		}
		internal static int RootIndex(Transform t) => objects.Where(g => !g.destroyed && g.tr.m_parent == null).ToList().IndexOf(t.go);
		internal static void SetRootIndex(Transform t, int index)
		{
			var roots = objects.Where(g => !g.destroyed && g.tr.m_parent == null && g != t.go).ToList();
			objects.Remove(t.go);
			if (index >= roots.Count) objects.Add(t.go); else objects.Insert(objects.IndexOf(roots[Math.Max(0, index)]), t.go);
		}
	}
}
