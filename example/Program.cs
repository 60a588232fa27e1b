// The start: does Unity's part and no more. Reads commands, one a line, and prints the screen after each.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Common;
using UnityEngine;
using UnityEngine.UI;

// a 64th of a second, which adds up to whole seconds exactly
const float frame = 1f / 64;
var printed = new HashSet<AdClient>();

Scenes.Register();
PlayerPrefs.UseFile("playerprefs.txt");
Engine.Load("main");
Engine.Frame(0);
PrintScreen();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 0)
		continue;
	var button = Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>())
		.Select(b => (b, method: b.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes)))
		.FirstOrDefault(p => p.method != null);
	var manager = UnityEngine.Object.FindObjectOfType<GameManager>();
	if (words[0] == "escape" && words.Length == 1)
		Engine.keys.Add(KeyCode.Escape);
	else if (words[0] == "wait" && words.Length == 2 && float.TryParse(words[1], out var seconds))
		for (int i = 0; i < Math.Round(seconds / frame); i++)
			Engine.Frame(frame);
	else if (words[0] == "kill" && words.Length == 2 && manager != null && int.TryParse(words[1], out var points))
	{
		manager.killedZombie++;
		manager.score += points;
	}
	else if (button.method != null && words.Length == 1)
		button.method.Invoke(button.b, null);
	else
	{
		Console.WriteLine("unknown command: " + line);
		continue;
	}
	// the frame of the command, where a load happens at its end, then the next scene's first frame
	Engine.Frame(0);
	Engine.keys.Clear();
	Engine.Frame(0);
	PlayerPrefs.Save();
	PrintScreen();
}

void PrintScreen()
{
	Console.WriteLine("== " + Application.loadedLevelName);
	var shown = new List<string>();
	foreach (var o in Engine.objects.Where(o => o.activeInHierarchy && o.transform.parent?.gameObject.name == "Canvas"))
	{
		var text = o.GetComponent<Text>();
		if (text != null)
			Console.WriteLine(o.name + ": " + text.text);
		else
			shown.Add(o.name);
	}
	if (shown.Count > 0)
		Console.WriteLine("shown: " + string.Join(" ", shown));
	if (Engine.openedURL != null)
		Console.WriteLine("opened URL: " + Engine.openedURL);
	Engine.openedURL = null;
	foreach (var ad in AdClient.clients.Where(c => c.loaded && c.shown && printed.Add(c)))
		Console.WriteLine("ad shown: " + ad.format + " " + ad.adUnitId);
	if (Engine.quit)
		Console.WriteLine("quit");
}
