// Stand-in for the Unity player's host side: the scene list, the loaded scene, one frame step,
// keys held, the URL opened and quit. Unity itself is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<string> names = new List<string>();
		static readonly List<Action> builds = new List<Action>();
		static readonly List<(MonoBehaviour behaviour, string method, float at)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
		internal static string pending;

		// the loaded scene's objects
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static string openedURL;
		public static bool quit;

		// registers a scene in build order, with the code that builds its objects
		public static void AddScene(string name, Action build)
		{
			names.Add(name);
			builds.Add(build);
		}

		internal static string NameOf(int index) => names.ElementAtOrDefault(index);

		// replaces the scene now
		public static void Load(string name)
		{
			objects.Clear();
			invokes.Clear();
			coroutines.Clear();
			Application.loadedLevel = names.IndexOf(name);
			Application.loadedLevelName = name;
			builds[Application.loadedLevel]();
		}

		// one frame of the given seconds: Starts, Updates, Invoke timers, coroutines, then a pending load
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			List<MonoBehaviour> starting;
			while ((starting = Live().Where(b => !b.started).ToList()).Count > 0)
				foreach (var b in starting)
				{
					b.started = true;
					b.Call("Start");
				}
			foreach (var b in Live().ToList())
				if (b.enabled && b.gameObject.activeInHierarchy)
					b.Call("Update");
			foreach (var i in invokes.Where(i => i.at <= Time.time).ToList())
			{
				invokes.Remove(i);
				i.behaviour.Call(i.method);
			}
			foreach (var c in coroutines.ToList())
				if (!c.MoveNext())
					coroutines.Remove(c);
			if (pending != null)
			{
				Load(pending);
				pending = null;
			}
		}

		internal static void Invoke(MonoBehaviour behaviour, string method, float time) => invokes.Add((behaviour, method, Time.time + time));

		internal static void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				coroutines.Add(routine);
		}

		static IEnumerable<MonoBehaviour> Live() =>
			objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<MonoBehaviour>().Where(b => b.enabled);
	}
}
