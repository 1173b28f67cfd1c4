// Stands in for the Unity engine's event system (UnityEngine.EventSystems): EventSystem, the input modules, pointer
// event data and the pointer handler interfaces. No pointer hit-testing: the start program calls handlers by name.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
	public abstract class UIBehaviour : MonoBehaviour
	{
		public virtual bool IsActive() => isActiveAndEnabled;
	}
	public interface IPointerEnterHandler { void OnPointerEnter(PointerEventData eventData); }
	public interface IPointerExitHandler { void OnPointerExit(PointerEventData eventData); }
	public class PointerEventData
	{
		public PointerEventData(EventSystem eventSystem) { }
		public GameObject pointerEnter { get; set; }
		public Vector2 position { get; set; }
	}

	public class EventSystem : UIBehaviour
	{
		public static EventSystem current { get; set; }
		public GameObject currentSelectedGameObject { get; private set; }
		public void SetSelectedGameObject(GameObject selected) => currentSelectedGameObject = selected;
		void OnEnable() { if (current == null || !current.isActiveAndEnabled) current = this; }
		void OnDisable() { if (current == this) current = null; }
	}
	public abstract class PointerInputModule : UIBehaviour
	{
		protected readonly Dictionary<int, PointerEventData> m_PointerData = new Dictionary<int, PointerEventData>();
		protected PointerEventData GetLastPointerEventData(int id) { m_PointerData.TryGetValue(id, out var data); return data; }
	}
	public class StandaloneInputModule : PointerInputModule { }
}
