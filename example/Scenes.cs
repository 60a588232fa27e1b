// The scenes in build order, each building the objects that its scripts find or that its inspector would assign.
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Register must run before Engine.Load, which finds a scene's builder by its index in the
/// registered list. Each builder then runs on an emptied object list. Parents are made before their
/// children, and components are added in the order that Engine's Start and Update passes follow.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		Engine.AddScene("main", MainMenu);
		Engine.AddScene("levelselect", LevelSelect);
		// Level n gets index n + 1, after main at 0 and levelselect at 1, so LoadLevel(3) loads
		// level2; all 21 levels share one builder.
		for (int n = 1; n <= 21; n++)
			Engine.AddScene("level" + n, Level);
	}

	static GameObject Child(GameObject parent, string name)
	{
		var child = new GameObject(name);
		child.transform.parent = parent.transform;
		return child;
	}

	static Text Label(GameObject parent, string name) => Child(parent, name).AddComponent<Text>();

	static void MainMenu()
	{
		new GameObject("Canvas").AddComponent<main>();
		new GameObject("ads").AddComponent<banner>();
	}

	static void LevelSelect()
	{
		var canvas = new GameObject("Canvas");
		var levels = canvas.AddComponent<LevelManager>();
		canvas.AddComponent<LevelLoader>();
		for (int n = 1; n <= 21; n++)
		{
			// The public fields score1 to score21 and lock2 to lock21 are filled by name through
			// reflection, so level 1 gets no lock object.
			typeof(LevelManager).GetField("score" + n).SetValue(levels, Label(canvas, "score" + n));
			if (n > 1)
				typeof(LevelManager).GetField("lock" + n).SetValue(levels, Child(canvas, "lock" + n));
		}
		levels.totalScore = Label(canvas, "totalScore");
		var wheel = Child(canvas, "loading");
		wheel.tag = "loading";
		wheel.AddComponent<rotation>();
	}

	// the managers' order is the scripts' execution order: ZombieCount starts before StartPanel, TimeManager updates before GameManager
	static void Level()
	{
		var canvas = new GameObject("Canvas");
		canvas.AddComponent<MainMenu>();
		foreach (var name in new[] { "level", "notice", "time", "score", "zombie" })
			Label(canvas, name);
		// Find matches the path upward from the object, so the notice label just made under Canvas
		// is found and tagged.
		GameObject.Find("Canvas/notice").tag = "levelnotice";
		foreach (var name in new[] { "pausepanel", "gfinish", "gover" })
			Child(canvas, name);
		var managers = new GameObject("GameManager");
		managers.AddComponent<ZombieCount>();
		managers.AddComponent<TimeManager>();
		managers.AddComponent<GameManager>();
		managers.AddComponent<Finish>();
		managers.AddComponent<StartPanel>();
		var player = new GameObject("player");
		player.AddComponent<FPSInputController>();
		var gun = Child(player, "gun");
		gun.AddComponent<Gun>();
		gun.AddComponent<GunHanddle>();
	}
}
