// Stands in for the Unity engine's UI module (UnityEngine.UI): graphics, text, images, selectables, input field,
// scroll view and outline. Components keep plain state; button and toggle events are UnityEvents.
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	public abstract class Graphic : UIBehaviour
	{
		public Color color { get; set; } = Color.white;
		public Material material { get; set; }
	}
	public class Text : Graphic
	{
		string m_text = "";
		public string text { get => m_text; set => m_text = value ?? ""; }
	}
	public class Image : Graphic
	{
		float fill = 1f;
		public Sprite sprite { get; set; }
		public float fillAmount { get => fill; set => fill = Mathf.Clamp01(value); }
	}
	public class RawImage : Graphic
	{
		public Texture texture { get; set; }
		public Rect uvRect { get; set; } = new Rect(0, 0, 1, 1);
	}
	public class Shadow : UIBehaviour { public Color effectColor { get; set; } = new Color(0, 0, 0, 0.5f); }
	public class Outline : Shadow { }

	public class Selectable : UIBehaviour
	{
		public bool interactable { get; set; } = true;
		public virtual void Select() { if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject); }
	}
	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
	}
	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		bool on;
		public ToggleEvent onValueChanged { get; } = new ToggleEvent();
		public bool isOn { get => on; set { if (on == value) return; on = value; onValueChanged.Invoke(value); } }
	}
	public class Slider : Selectable
	{
		public class SliderEvent : UnityEvent<float> { }
		float v;
		public SliderEvent onValueChanged { get; } = new SliderEvent();
		/// <summary>
		/// The value is stored as given, unlike Unity's Slider, which clamps it between minValue
		/// and maxValue (0 to 1 by default).
		/// </summary>
		public float value { get => v; set { if (v == value) return; v = value; onValueChanged.Invoke(value); } }
	}
	public class ScrollRect : UIBehaviour { public bool vertical { get; set; } = true; }

	public class InputField : Selectable
	{
		string m_text = "";
		int anchor, focus;
		public string text
		{
			get => m_text;
			set { m_text = value ?? ""; anchor = System.Math.Min(anchor, m_text.Length); focus = System.Math.Min(focus, m_text.Length); }
		}
		// the focused field is the one the keyboard types into (the start program's `type`)
		public bool isFocused => Engine.FocusedInput == this;
		public int selectionAnchorPosition { get => anchor; set => anchor = Mathf.Clamp(value, 0, m_text.Length); }
		public int selectionFocusPosition { get => focus; set => focus = Mathf.Clamp(value, 0, m_text.Length); }
		public void ActivateInputField() { if (IsActive() && interactable) Engine.FocusedInput = this; }
		public void DeactivateInputField() { if (Engine.FocusedInput == this) Engine.FocusedInput = null; }
		public void MoveTextEnd(bool shift) { focus = m_text.Length; if (!shift) anchor = focus; }
		public void MoveTextStart(bool shift) { focus = 0; if (!shift) anchor = focus; }
		// selecting an input field activates it, as Unity's OnSelect does
		public override void Select() { base.Select(); ActivateInputField(); }
	}
}
