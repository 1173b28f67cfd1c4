// Stands in for the Unity engine's events (UnityEngine.Events): UnityEvent with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public abstract class UnityEventBase
	{
		internal readonly List<Delegate> calls = new List<Delegate>();
		// each listener's exception is logged and the others still run, as Unity does
		protected void Run(Action<Delegate> call)
		{
			foreach (var d in calls.ToArray())
				try { call(d); } catch (Exception e) { Debug.LogException(e); }
		}
	}
	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) => calls.Add(call);
		public void Invoke() => Run(d => ((UnityAction)d)());
	}
	public class UnityEvent<T0> : UnityEventBase
	{
		public void AddListener(UnityAction<T0> call) => calls.Add(call);
		public void Invoke(T0 arg0) => Run(d => ((UnityAction<T0>)d)(arg0));
	}
}
