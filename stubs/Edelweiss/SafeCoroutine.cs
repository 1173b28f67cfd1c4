// Stand-in for Edelweiss.Coroutine: a coroutine that can tell whether it still runs, and be stopped.
using System.Collections;
using UnityEngine;

namespace Edelweiss.Coroutine
{
	public class SafeCoroutine
	{
		public bool IsRunning { get; private set; }

		internal SafeCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			IsRunning = true;
			owner.StartCoroutine(Run(routine));
		}

		// Runs the routine step by step; a stop ends it at its next step.
		IEnumerator Run(IEnumerator routine)
		{
			while (IsRunning && routine.MoveNext()) yield return routine.Current;
			IsRunning = false;
		}

		public void Stop()
		{
			IsRunning = false;
		}
	}

	public static class SafeCoroutineExtensions
	{
		public static SafeCoroutine StartSafeCoroutine(this MonoBehaviour owner, IEnumerator routine)
		{
			return new SafeCoroutine(owner, routine);
		}
	}
}
