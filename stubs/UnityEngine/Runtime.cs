// Stand-in for Unity's Application, Time, Screen, Input, KeyCode, Mathf, PlayerPrefs and UnityEngine.UI.Text.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; }

		// the scene is replaced at the end of the frame
		public static void LoadLevel(string name) => Engine.pending = name;

		public static void LoadLevel(int index) => Engine.pending = Engine.NameOf(index);

		public static void LoadLevelAsync(string name) => LoadLevel(name);

		public static void OpenURL(string url) => Engine.openedURL = url;

		public static void Quit() => Engine.quit = true;
	}

	public static class Time
	{
		// kept across scene loads
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
	}

	public static class Screen
	{
		public static bool lockCursor;
		public static bool showCursor = true;
	}

	public enum KeyCode
	{
		Escape
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key) => Engine.keys.Contains(key);
	}

	public static class Mathf
	{
		public static float Floor(float f) => (float)System.Math.Floor(f);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		static string file;

		// host side: keeps the prefs in this file, read now and written by Save
		public static void UseFile(string path)
		{
			file = path;
			values.Clear();
			if (File.Exists(path))
				foreach (var line in File.ReadAllLines(path))
					values[line.Split('=')[0]] = int.Parse(line.Split('=')[1]);
		}

		public static int GetInt(string key) => values.TryGetValue(key, out var value) ? value : 0;

		public static void SetInt(string key, int value) => values[key] = value;

		public static void DeleteAll() => values.Clear();

		public static void Save()
		{
			if (file != null)
				File.WriteAllLines(file, values.Select(p => p.Key + "=" + p.Value));
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
