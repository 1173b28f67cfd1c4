// Stand-in for DOTween (DG.Tweening): the tween itself, its settings and the runner that steps every tween once a frame in the engine stand-in's loop.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public enum Ease { Linear, InSine, InOutSine, OutQuad, OutExpo, InOutBounce }
	public enum LoopType { Restart, Yoyo }
	public enum RotateMode { Fast }
	public enum AxisConstraint { None }

	public struct Color2
	{
		public Color ca, cb;
		public Color2(Color ca, Color cb) { this.ca = ca; this.cb = cb; }
	}

	/// <summary>
	/// One tween: after its delay it reads its start value (begin) and from then on gets the eased progress
	/// (0 = start value, 1 = end value) through the setter that begin returned.
	/// </summary>
	public class Tween
	{
		internal object target;
		internal float duration, delay, elapsed;
		internal Ease ease = Ease.OutQuad;
		internal int loops = 1;
		internal LoopType loopType;
		internal bool speedBased, independentUpdate, started, killed;
		internal TweenCallback onComplete;
		Func<Tween, Action<float>> begin;
		Action<float> apply;

		static readonly List<Tween> running = new List<Tween>();
		static bool hooked;

		internal static Tween Run(object target, float duration, Func<Tween, Action<float>> begin)
		{
			if (!hooked) {
				hooked = true;
				Engine.FrameTick += Tick;
				// A new start of the engine drops every tween of the previous run.
				Engine.Resetting += () => { foreach (Tween r in running) r.killed = true; running.Clear(); };
			}
			Tween t = new Tween { target = target, duration = duration, begin = begin };
			running.Add(t);
			return t;
		}

		static void Tick()
		{
			foreach (Tween t in running.ToArray()) {
				if (t.killed) continue;
				// As DOTween's safe mode does: a failing setter or callback is logged and its tween dropped.
				try { t.Step(t.independentUpdate ? Time.unscaledDeltaTime : Time.deltaTime); }
				catch (Exception e) { Debug.LogWarning("DOTween: " + e); t.Kill(); }
			}
		}

		internal static int KillTarget(object target, bool complete)
		{
			int n = 0;
			foreach (Tween t in running.ToArray())
				if (!t.killed && t.target == target) { n++; if (complete) t.Complete(); else t.Kill(); }
			return n;
		}

		void Step(float dt)
		{
			if (target is UnityEngine.Object o && o == null) { Kill(); return; }
			if (!started) {
				delay -= dt;
				if (delay > 0) return;
				dt = -delay;
				Begin();
			}
			elapsed += dt;
			if (duration <= 0 || loops >= 0 && elapsed >= duration * loops) { Complete(); return; }
			float n = elapsed / duration;
			int k = (int)n;
			apply(Evaluate(loopType == LoopType.Yoyo && k % 2 == 1 ? 1 - (n - k) : n - k));
		}

		void Begin()
		{
			started = true;
			apply = begin(this);
		}

		void Complete()
		{
			if (!started) Begin();
			apply(Evaluate(loopType == LoopType.Yoyo && loops % 2 == 0 ? 0 : 1));
			Kill();
			if (onComplete != null) onComplete();
		}

		void Kill()
		{
			killed = true;
			running.Remove(this);
		}

		float Evaluate(float t)
		{
			switch (ease) {
				case Ease.Linear: return t;
				case Ease.InSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
				case Ease.InOutSine: return -((float)Math.Cos(Math.PI * t) - 1) / 2;
				case Ease.OutExpo: return t >= 1 ? 1 : 1 - (float)Math.Pow(2, -10 * t);
				case Ease.InOutBounce: return t < 0.5f ? (1 - OutBounce(1 - 2 * t)) / 2 : (1 + OutBounce(2 * t - 1)) / 2;
				default: return 1 - (1 - t) * (1 - t);
			}
		}

		static float OutBounce(float t)
		{
			if (t < 1 / 2.75f) return 7.5625f * t * t;
			if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
			if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
			t -= 2.625f / 2.75f;
			return 7.5625f * t * t + 0.984375f;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }
		public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }
		public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops; return t; }
		public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween { t.loops = loops; t.loopType = loopType; return t; }
		/// <summary>The duration given to the tween becomes a speed in units a second.</summary>
		public static T SetSpeedBased<T>(this T t) where T : Tween { t.speedBased = true; return t; }
		/// <summary>true: the tween runs on unscaled time, untouched by Time.timeScale.</summary>
		public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween { t.independentUpdate = isIndependentUpdate; return t; }
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }
	}
}
