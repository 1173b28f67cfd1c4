// Stand-in for DOTween (DG.Tweening): the DO… shortcuts (core, UI, sprite, line and audio modules) that the game calls; each tweens one property of its target.
using System;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		static Tween To<T>(object target, Func<T> get, Action<T> set, T end, float d, Func<T, T, float, T> lerp)
			=> Tween.Run(target, d, tw => { T a = get(); return p => set(lerp(a, end, p)); });

		static Tween F(object target, Func<float> get, Action<float> set, float end, float d, bool snapping = false)
			=> To(target, get, set, end, d, (a, b, p) => snapping ? Mathf.Round(a + (b - a) * p) : a + (b - a) * p);

		static Tween V(object target, Func<Vector3> get, Action<Vector3> set, Vector3 end, float d, bool snapping = false)
			=> Tween.Run(target, d, tw => {
				Vector3 a = get();
				// With speedBased the given duration is read as units per second, so 3 units at 6
				// lasts 0.5 s. Float tweens built through F ignore this flag, unlike DOTween's
				// speed-based float tweens.
				if (tw.speedBased) tw.duration = Vector3.Distance(a, end) / tw.duration;
				return p => { Vector3 v = Vector3.LerpUnclamped(a, end, p); set(snapping ? new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z)) : v); };
			});

		static Tween C(object target, Func<Color> get, Action<Color> set, Color end, float d) => To(target, get, set, end, d, Color.LerpUnclamped);

		// The end rotation is worked out when the tween starts (DOLookAt aims from where the object is then).
		static Tween Q(object target, Func<Quaternion> get, Action<Quaternion> set, Func<Quaternion> end, float d)
			=> Tween.Run(target, d, tw => { Quaternion a = get(), b = end(); return p => set(Quaternion.LerpUnclamped(a, b, p)); });

		public static int DOKill(this Component target, bool complete = false) => Tween.KillTarget(target, complete);

		// Transform
		public static Tween DOMove(this Transform t, Vector3 endValue, float duration, bool snapping = false)
			=> V(t, () => t.position, v => t.position = v, endValue, duration, snapping);
		public static Tween DOLocalMove(this Transform t, Vector3 endValue, float duration, bool snapping = false)
			=> V(t, () => t.localPosition, v => t.localPosition = v, endValue, duration, snapping);
		public static Tween DOLocalMoveX(this Transform t, float endValue, float duration, bool snapping = false)
			=> F(t, () => t.localPosition.x, x => { Vector3 v = t.localPosition; v.x = x; t.localPosition = v; }, endValue, duration, snapping);
		public static Tween DOLocalMoveY(this Transform t, float endValue, float duration, bool snapping = false)
			=> F(t, () => t.localPosition.y, y => { Vector3 v = t.localPosition; v.y = y; t.localPosition = v; }, endValue, duration, snapping);
		public static Tween DOScale(this Transform t, float endValue, float duration)
			=> V(t, () => t.localScale, v => t.localScale = v, Vector3.one * endValue, duration);
		public static Tween DOScaleY(this Transform t, float endValue, float duration)
			=> F(t, () => t.localScale.y, y => { Vector3 v = t.localScale; v.y = y; t.localScale = v; }, endValue, duration);
		/// <summary>
		/// mode is ignored and the rotation lerps between quaternions, so unlike DOTween,
		/// RotateMode.FastBeyond360 gives no full turns.
		/// </summary>
		public static Tween DORotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
			=> Q(t, () => t.rotation, q => t.rotation = q, () => Quaternion.Euler(endValue), duration);
		public static Tween DOLocalRotate(this Transform t, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
			=> Q(t, () => t.localRotation, q => t.localRotation = q, () => Quaternion.Euler(endValue), duration);
		public static Tween DOLocalRotateQuaternion(this Transform t, Quaternion endValue, float duration)
			=> Q(t, () => t.localRotation, q => t.localRotation = q, () => endValue, duration);
		/// <summary>
		/// axisConstraint is ignored here, unlike DOTween, which limits the rotation to the given
		/// axis.
		/// </summary>
		public static Tween DOLookAt(this Transform t, Vector3 towards, float duration, AxisConstraint axisConstraint = AxisConstraint.None, Vector3? up = null)
			=> Q(t, () => t.rotation, q => t.rotation = q, () => Quaternion.LookRotation(towards - t.position, up ?? Vector3.up), duration);

		// RectTransform
		public static Tween DOAnchorPos(this RectTransform t, Vector2 endValue, float duration, bool snapping = false)
			=> V(t, () => t.anchoredPosition, v => t.anchoredPosition = v, endValue, duration, snapping);
		public static Tween DOAnchorPosX(this RectTransform t, float endValue, float duration, bool snapping = false)
			=> F(t, () => t.anchoredPosition.x, x => { Vector2 v = t.anchoredPosition; v.x = x; t.anchoredPosition = v; }, endValue, duration, snapping);

		// Fades move the alpha alone and leave the colour as it is.
		public static Tween DOFade(this Graphic g, float endValue, float duration)
			=> F(g, () => g.color.a, a => { Color c = g.color; c.a = a; g.color = c; }, endValue, duration);
		public static Tween DOFade(this SpriteRenderer s, float endValue, float duration)
			=> F(s, () => s.color.a, a => { Color c = s.color; c.a = a; s.color = c; }, endValue, duration);
		public static Tween DOFade(this Material m, float endValue, float duration)
			=> F(m, () => m.color.a, a => { Color c = m.color; c.a = a; m.color = c; }, endValue, duration);
		public static Tween DOFade(this CanvasGroup g, float endValue, float duration)
			=> F(g, () => g.alpha, a => g.alpha = a, endValue, duration);
		/// <summary>The volume end value is kept within 0..1.</summary>
		public static Tween DOFade(this AudioSource s, float endValue, float duration)
			=> F(s, () => s.volume, v => s.volume = v, Mathf.Clamp01(endValue), duration);

		public static Tween DOColor(this Graphic g, Color endValue, float duration)
			=> C(g, () => g.color, c => g.color = c, endValue, duration);
		public static Tween DOColor(this Material m, Color endValue, string property, float duration)
			=> C(m, () => m.GetColor(property), c => m.SetColor(property, c), endValue, duration);
		public static Tween DOColor(this LineRenderer l, Color2 startValue, Color2 endValue, float duration)
			=> Tween.Run(l, duration, tw => p => l.SetColors(Color.LerpUnclamped(startValue.ca, endValue.ca, p), Color.LerpUnclamped(startValue.cb, endValue.cb, p)));

		public static Tween DOFillAmount(this Image i, float endValue, float duration)
			=> F(i, () => i.fillAmount, f => i.fillAmount = f, Mathf.Clamp01(endValue), duration);
		public static Tween DOFloat(this Material m, float endValue, string property, float duration)
			=> F(m, () => m.GetFloat(property), f => m.SetFloat(property, f), endValue, duration);
		public static Tween DOOffset(this Material m, Vector2 endValue, string property, float duration)
			=> V(m, () => m.GetTextureOffset(property), v => m.SetTextureOffset(property, v), endValue, duration);
		public static Tween DOSetFloat(this AudioMixer m, string floatName, float endValue, float duration)
			=> F(m, () => { m.GetFloat(floatName, out float f); return f; }, f => m.SetFloat(floatName, f), endValue, duration);
	}
}
