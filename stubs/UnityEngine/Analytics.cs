// Stands in for the Unity engine's analytics (UnityEngine.Analytics): events are recorded locally, nothing is sent.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }
	public static class Analytics
	{
		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			var line = customEventName + (eventData == null ? "" : " {" + string.Join(", ", eventData.Select(kv => kv.Key + "=" + kv.Value)) + "}");
			Engine.AnalyticsEvents.Add(line);
			Debug.Log("[Analytics] " + line);
			return AnalyticsResult.Ok;
		}
	}
}
