// Stands in for the Unity engine's audio, animation and particle components: AudioSource, AudioClip, AudioMixer,
// Animator, ParticleSystem. They keep the state they are told; an Animator state that plays fires its clip's events
// from the table Data/clips.json ({"clip": [{"time": 0.5, "method": "name", "arg": null}]}).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	// ---- audio ----
	public sealed class AudioClip : Object { public float length => 1f; }
	public sealed class AudioSource : Behaviour
	{
		bool playing, paused;
		public AudioClip clip { get; set; }
		// a placeholder clip plays until stopped
		public bool isPlaying => playing && !paused;
		public float volume { get; set; } = 1f;
		public float pitch { get; set; } = 1f;
		public float time { get; set; }
		public bool loop { get; set; }
		public bool mute { get; set; }
		public void Play() { if (clip != null) { playing = true; paused = false; time = 0; } }
		public void PlayOneShot(AudioClip c) { }
		public void Pause() { if (playing) paused = true; }
		public void UnPause() { paused = false; }
		public void Stop() { playing = paused = false; time = 0; }
	}

	// ---- animation ----
	internal static class Clips
	{
		internal sealed class Ev { public float time; public string method; public object arg; }
		static Dictionary<string, List<Ev>> table;
		internal static List<Ev> Get(string clip)
		{
			if (table == null)
			{
				table = new Dictionary<string, List<Ev>>();
				var f = Path.Combine(AppContext.BaseDirectory, "Data", "clips.json");
				try
				{
					if (File.Exists(f))
					{
						using var doc = JsonDocument.Parse(File.ReadAllText(f));
						foreach (var c in doc.RootElement.EnumerateObject())
						{
							var l = new List<Ev>();
							foreach (var e in c.Value.EnumerateArray())
							{
								object arg = null;
								if (e.TryGetProperty("arg", out var a))
									arg = a.ValueKind == JsonValueKind.String ? a.GetString() : a.ValueKind == JsonValueKind.Number ? (a.TryGetInt32(out var i) ? i : (object)(float)a.GetDouble()) : null;
								l.Add(new Ev { time = (float)e.GetProperty("time").GetDouble(), method = e.GetProperty("method").GetString(), arg = arg });
							}
							l.Sort((x, y) => x.time.CompareTo(y.time));
							table[c.Name] = l;
						}
					}
				}
				catch (Exception e) { Debug.LogError("clips.json: " + e.Message); }
			}
			return table.TryGetValue(clip, out var r) ? r : null;
		}
		// "Base.open" -> "open"
		internal static string Short(string state) { int i = state.LastIndexOf('.'); return i >= 0 ? state.Substring(i + 1) : state; }
		// as Unity sends an animation event: to every script of the object with a method of that name
		internal static void Fire(GameObject go, Ev e)
		{
			bool any = false;
			foreach (var c in go.comps.ToArray())
				if (!c.destroyed && c is MonoBehaviour) any |= Engine.CallByName(c, e.method, e.arg, e.arg != null || Engine.FindMethod(c.GetType(), e.method, 0) == null);
			if (!any) Debug.LogError("'" + go.name + "' AnimationEvent '" + e.method + "' has no receiver! Are you missing a component?");
		}
	}

	public struct AnimatorStateInfo
	{
		internal string state;
		public bool IsName(string name) => state != null && (name == state || name == Clips.Short(state) || name.EndsWith("." + Clips.Short(state)));
	}

	public class Animator : Behaviour, IFrameTicker
	{
		string state, clip;
		float time;
		bool playing, first;
		int generation;
		public float speed { get; set; } = 1f;
		// the controller's entry state (the scene table names it): it plays from its start each time the Animator comes on
		public string defaultState;

		// without a time, playing the state that already plays goes on from where it is (as Unity's -Infinity)
		public void Play(string stateName) => Play(stateName, -1, float.NegativeInfinity);
		public void Play(string stateName, int layer) => Play(stateName, layer, float.NegativeInfinity);
		public void Play(string stateName, int layer, float normalizedTime)
		{
			if (float.IsNegativeInfinity(normalizedTime) && playing && stateName == state) return;
			state = stateName; clip = Clips.Short(stateName);
			time = normalizedTime > 0 ? normalizedTime : 0f;
			playing = first = true; generation++;
		}
		public void CrossFade(string stateName, float transitionDuration) => Play(stateName);
		public void CrossFade(string stateName, float transitionDuration, int layer) => Play(stateName, layer);
		public void Stop() => playing = false;
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };

		// the frame loop advances the state's time and fires the clip events it passes
		void IFrameTicker.Tick()
		{
			if (!playing) return;
			float from = time; time += Time.deltaTime * speed;
			bool incl = first; first = false;
			var evs = Clips.Get(clip);
			if (evs == null) return;
			int gen = generation;
			foreach (var e in evs)
				if ((incl ? e.time >= from : e.time > from) && e.time <= time)
				{
					Clips.Fire(go, e);
					if (gen != generation || !playing || go.destroyed) return;
				}
		}
	}

	// ---- particles ----
	public sealed class ParticleSystem : Component { public Color startColor { get; set; } = Color.white; }
}

namespace UnityEngine.Audio
{
	public class AudioMixer : Object
	{
		readonly Dictionary<string, float> values = new Dictionary<string, float>();
		public bool SetFloat(string name, float value) { values[name] = value; return true; }
		public bool GetFloat(string name, out float value) { values.TryGetValue(name, out value); return true; }
	}
}
