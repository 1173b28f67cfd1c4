// Stands in for the Unity engine's core object model: Object, GameObject, Component, Behaviour, MonoBehaviour,
// yield instructions and the inspector attributes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		internal bool destroyed;
		int id = ++nextId;

		public virtual string name { get; set; }
		public override string ToString() => (name ?? "") + " (" + GetType().FullName + ")";
		public override bool Equals(object o) => o is Object ob ? this == ob : o == null && destroyed;
		public override int GetHashCode() => id;
		internal Object CloneObject() { var o = (Object)MemberwiseClone(); o.id = ++nextId; return o; }

		// a destroyed object compares equal to null and tests false, as Unity's do
		static bool Dead(Object o) => o is null || o.destroyed;
		public static implicit operator bool(Object o) => !Dead(o);
		public static bool operator ==(Object a, Object b) { bool da = Dead(a), db = Dead(b); return da || db ? da && db : ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) => !(a == b);

		public static void Destroy(Object obj) => Destroy(obj, 0f);
		// the object goes at the end of the frame (or t seconds later)
		public static void Destroy(Object obj, float t) { if (!Dead(obj)) Engine.QueueDestroy(obj, t); }
		public static void DontDestroyOnLoad(Object target)
		{
			var t = (target as GameObject)?.transform ?? (target as Component)?.transform;
			if (t == null) return;
			while (t.parent != null) t = t.parent;
			t.gameObject.dontDestroy = true;
		}

		public static Object Instantiate(Object original) => Engine.Instantiate(original, null, null);
		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Instantiate(original, null, null);
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Engine.Instantiate(original, position, rotation);

		public static T FindObjectOfType<T>() where T : Object { foreach (var o in Engine.FindAll(typeof(T))) return (T)o; return null; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> comps = new List<Component>();
		internal Transform tr;
		internal bool active = true;
		internal bool isPrefab;     // a Resources template: no lifecycle, not in the scene
		internal bool pending;      // being built: lifecycle waits until the scene or instance is complete
		internal bool dontDestroy;
		internal bool placeholder;  // made by the serialized-field filler or a prefab not in the table: stands for missing art

		public GameObject() : this("New Game Object") { }
		public GameObject(string name) { this.name = name; Engine.InitGameObject(this); }

		public Transform transform => tr;
		public GameObject gameObject => this;
		public string tag { get; set; } = "Untagged";
		public int layer { get; set; }
		public bool activeSelf => active;
		public bool activeInHierarchy => active && !destroyed && (tr.m_parent == null || tr.m_parent.go.activeInHierarchy);
		public void SetActive(bool value) => Engine.SetActive(this, value);

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type) => Engine.AddComponent(this, type);

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		/// <summary>
		/// Unity's GetComponent never adds a component; here a lookup on a placeholder object can
		/// create and return a stubbed engine component instead of giving null.
		/// </summary>
		public Component GetComponent(Type type)
		{
			foreach (var c in comps) if (type.IsInstanceOfType(c)) return c;
			// the missing art had the engine's components the code looks for
			if (placeholder && !destroyed && typeof(Component).IsAssignableFrom(type) && Engine.IsStub(type)) { var t = Engine.Concrete(type); if (t != null) return AddComponent(t); }
			return null;
		}
		public T[] GetComponents<T>() { var l = new List<T>(); foreach (var c in comps) if (c is T t) l.Add(t); return l.ToArray(); }
		// on active objects only, this one first, then its children depth first
		public T GetComponentInChildren<T>()
		{
			if (!activeInHierarchy) return default;
			foreach (var c in comps) if (c is T t) return t;
			foreach (var ch in tr.children) { var r = ch.go.GetComponentInChildren<T>(); if (r != null) return r; }
			return default;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive) { var l = new List<T>(); Collect(l, includeInactive); return l.ToArray(); }
		void Collect<T>(List<T> l, bool inactive)
		{
			if (!inactive && !activeInHierarchy) return;
			foreach (var c in comps) if (c is T t) l.Add(t);
			foreach (var ch in tr.children) ch.go.Collect(l, inactive);
		}

		public static GameObject Find(string name) => Engine.FindGameObject(name);
		/// <summary>
		/// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws
		/// for an undefined tag.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) { var l = new List<GameObject>(); foreach (var g in Engine.LiveObjects()) if (g.tag == tag && g.activeInHierarchy) l.Add(g); return l.ToArray(); }
	}

	public class Component : Object
	{
		internal GameObject go;
		internal bool awoken, started, enabledState;

		public GameObject gameObject => go;
		public Transform transform => go?.tr;
		public override string name { get => go?.name; set { if (go != null) go.name = value; } }
		public string tag { get => go.tag; set => go.tag = value; }
		public T GetComponent<T>() => go.GetComponent<T>();
		public T[] GetComponents<T>() => go.GetComponents<T>();
		public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
		public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
	}

	public class Behaviour : Component
	{
		internal bool m_enabled = true;
		public bool enabled { get => m_enabled; set => Engine.SetEnabled(this, value); }
		public bool isActiveAndEnabled => m_enabled && go != null && go.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);
		// the method may be private and may take no argument
		public Coroutine StartCoroutine(string methodName)
		{
			var m = Engine.FindMethod(GetType(), methodName, 0);
			if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
			return Engine.StartCoroutine(this, (IEnumerator)m.Invoke(this, null), methodName);
		}
		public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, methodName);
		public void StopAllCoroutines() => Engine.StopCoroutines(this, null);
		public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);
	}

	// ---- yield instructions ----
	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal string method;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal int waitFrame;
		internal float waitUntil;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public class AsyncOperation : YieldInstruction
	{
		internal bool done;
		internal float prog;
		public bool isDone => done;
		public float progress => prog;
		public bool allowSceneActivation { get; set; } = true;
	}

	// ---- attributes ----
	[AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
	[AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
	/// <summary>
	/// The header text is dropped here; Unity keeps it in a public header field that the inspector
	/// draws.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
	// the listed components are added before the one that asks for them
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)] public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;
		/// <summary>
		/// Only the one-type constructor exists in this stub; Unity's RequireComponent also takes
		/// two or three types in one attribute.
		/// </summary>
		public RequireComponent(Type requiredComponent) { type = requiredComponent; }
	}
}
