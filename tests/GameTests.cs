// The game, scene by scene, through the example's scenes. The engine's state is static: these run one at a time.
using System.Linq;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Each test rebuilds its scene with Engine.Load, but PlayerPrefs, Time.timeScale, Engine.quit,
/// Engine.keys and AdClient.clients are static and outlive a test. The constructor resets the prefs
/// and time scale, tests clear quit themselves, and ad checks count from the list's current length.
/// </summary>
public class GameTests
{
	/// <summary>
	/// Engine.Load finds a scene by its position in the registered names, so Open before
	/// registration would index builds with -1 and throw.
	/// </summary>
	static GameTests() => Scenes.Register();

	public GameTests()
	{
		PlayerPrefs.DeleteAll();
		// Pause and finish tests leave timeScale at 0, and Frame multiplies seconds by it, so
		// without this reset a later Wait would never advance Time.time.
		Time.timeScale = 1;
	}

	static void Open(string scene)
	{
		// Load only builds the objects; Frame(0) then runs their Starts and first Updates without
		// moving the clock.
		Engine.Load(scene);
		Engine.Frame(0);
	}

	// the frame of a button or key, where a load happens at its end, then the next scene's first frame
	static void Step()
	{
		Engine.Frame(0);
		// Clearing between the frames lets the first frame see Escape once, while the second runs
		// the new scene's Starts if a load was pending.
		Engine.keys.Clear();
		Engine.Frame(0);
	}

	static void Wait(float seconds)
	{
		// Each frame is 1/64 s, an exact binary fraction, so Time.time lands on whole seconds. For
		// example, Wait(2) runs 128 frames and adds exactly 2.0.
		for (int i = 0; i < seconds * 64; i++)
			Engine.Frame(1f / 64);
	}

	static void Kill(int points)
	{
		Object.FindObjectOfType<GameManager>().killedZombie++;
		Object.FindObjectOfType<GameManager>().score += points;
		// The counters are bumped directly; Step lets the game's Update react to them in the same
		// frame budget, with no time passing.
		Step();
	}

	static string Text(string path) => GameObject.Find(path).GetComponent<Text>().text;

	static bool Shown(string path) => GameObject.Find(path) != null;

	[Fact]
	public void MainMenuPlaysRatesAndQuits()
	{
		Open("main");
		Object.FindObjectOfType<main>().RateGame();
		Assert.Equal("https://play.google.com/store/apps/details?id=com.example.hitthezombies", Engine.openedURL);
		Object.FindObjectOfType<main>().QuitGame();
		Assert.True(Engine.quit);
		// Nothing else resets quit, so it is cleared here before later tests run.
		Engine.quit = false;
		Object.FindObjectOfType<main>().PlayGame();
		Step();
		Assert.Equal("levelselect", Application.loadedLevelName);
	}

	[Fact]
	public void MainLoadsTheBanner()
	{
		Open("main");
		// The AdClient constructor appends every client, so the last one is the banner created
		// while main opened.
		var ad = AdClient.clients.Last();
		Assert.Equal(("banner", "YOUR_BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Top, true), (ad.format, ad.adUnitId, ad.adSize, ad.position, ad.loaded));
	}

	[Fact]
	public void LevelSelectShowsSavedScoresAndUnlockedLevels()
	{
		Open("levelselect");
		Assert.Equal("Total Score : 0", Text("Canvas/totalScore"));
		// Range(2, 20) covers lock2 through lock21.
		Assert.All(Enumerable.Range(2, 20), n => Assert.True(Shown("Canvas/lock" + n)));
		PlayerPrefs.SetInt("levelscore1", 95);
		PlayerPrefs.SetInt("levelscore2", 40);
		PlayerPrefs.SetInt("level2", 1);
		// Reopening makes the scene read the prefs set above: 95 + 40 = 135.
		Open("levelselect");
		Assert.Equal(new[] { "95", "40", "0" }, new[] { Text("Canvas/score1"), Text("Canvas/score2"), Text("Canvas/score21") });
		Assert.Equal("Total Score : 135", Text("Canvas/totalScore"));
		Assert.False(Shown("Canvas/lock2"));
		Assert.All(Enumerable.Range(3, 19), n => Assert.True(Shown("Canvas/lock" + n)));
	}

	[Fact]
	public void LevelButtonShowsTheTurningWheelAndLoadsTheLevel()
	{
		Open("levelselect");
		Assert.Null(GameObject.FindGameObjectWithTag("loading"));
		Object.FindObjectOfType<LevelLoader>().Level7();
		var wheel = GameObject.FindGameObjectWithTag("loading").transform;
		// The level load was pending, so it happens at the end of this frame. The next Frame(0)
		// runs the level's Start.
		Engine.Frame(0.5f);
		Assert.Equal(-75f, wheel.eulerAngles.z);
		Assert.Equal("level7", Application.loadedLevelName);
		Engine.Frame(0);
		Assert.Equal("Level : 7", Text("Canvas/level"));
	}

	[Fact]
	public void LevelStartsWithItsHudNoticeTimeAndInterstitial()
	{
		// Skip(ads) leaves only the clients this scene created.
		var ads = AdClient.clients.Count;
		Open("level3");
		Assert.Equal(new[] { "Level : 3", "Kill 6 Zombie", "Time : 180", "Score : 0", "Killed Zombie : 0" },
			new[] { "level", "notice", "time", "score", "zombie" }.Select(n => Text("Canvas/" + n)));
		var ad = Assert.Single(AdClient.clients.Skip(ads));
		Assert.Equal(("interstitial", "YOUR_INTERSTITIAL_AD_UNIT_ID", true, true), (ad.format, ad.adUnitId, ad.loaded, ad.shown));
		Wait(2);
		Assert.Equal("Time : 178", Text("Canvas/time"));
		Assert.True(Shown("Canvas/notice"));
		Wait(1);
		Assert.False(Shown("Canvas/notice"));
	}

	[Fact]
	public void EscapePausesAndResumeGoesOn()
	{
		Open("level1");
		Screen.lockCursor = true;
		Object.FindObjectOfType<Gun>().Zooming = true;
		Engine.keys.Add(KeyCode.Escape);
		Step();
		// With timeScale at 0 every frame's deltaTime is 0, so the clock stays at 120.
		Wait(2);
		Assert.Equal((0f, true, false, false), (Time.timeScale, Shown("Canvas/pausepanel"), Screen.lockCursor, Object.FindObjectOfType<Gun>().Zooming));
		Assert.False(Object.FindObjectOfType<TimeManager>().enabled || Object.FindObjectOfType<GunHanddle>().enabled || Object.FindObjectOfType<FPSInputController>().enabled);
		Assert.Equal("Time : 120", Text("Canvas/time"));
		Object.FindObjectOfType<MainMenu>().Resume();
		Step();
		Wait(2);
		Assert.Equal((1f, false), (Time.timeScale, Shown("Canvas/pausepanel")));
		Assert.True(Object.FindObjectOfType<TimeManager>().enabled && Object.FindObjectOfType<GunHanddle>().enabled && Object.FindObjectOfType<FPSInputController>().enabled);
		Assert.Equal("Time : 118", Text("Canvas/time"));
	}

	[Fact]
	public void KillingTheLevelsZombiesFinishesItAndSavesTheScore()
	{
		Open("level2");
		// Five seconds pass here. The saved 175 below is 30 kill points plus the 145 seconds left
		// of level2's 150.
		Wait(5);
		Kill(10);
		Kill(10);
		Assert.Equal(("Killed Zombie : 2", "Score : 20", false), (Text("Canvas/zombie"), Text("Canvas/score"), Shown("Canvas/gfinish")));
		Kill(10);
		Assert.Equal((true, 0f), (Shown("Canvas/gfinish"), Time.timeScale));
		Assert.False(Object.FindObjectOfType<TimeManager>().enabled || Object.FindObjectOfType<GunHanddle>().enabled || Object.FindObjectOfType<FPSInputController>().enabled);
		Assert.Equal((30 + 145, 1), (PlayerPrefs.GetInt("levelscore2"), PlayerPrefs.GetInt("level3")));
		Open("levelselect");
		Assert.Equal("175", Text("Canvas/score2"));
		Assert.False(Shown("Canvas/lock3"));
	}

	[Fact]
	public void EachLevelSavesItsOwnScoreAndUnlocksTheNext()
	{
		for (int n = 1; n <= 21; n++)
		{
			Open("level" + n);
			while (!Shown("Canvas/gfinish"))
				Kill(1);
			// Kill(1) never advances time, so the remaining seconds still count in the saved
			// score.
			Assert.Equal(Object.FindObjectOfType<ZombieCount>().zombie + (int)Object.FindObjectOfType<TimeManager>().sure, PlayerPrefs.GetInt("levelscore" + n));
			// The last level sets "survival" instead of a level22 key.
			Assert.Equal(1, PlayerPrefs.GetInt(n < 21 ? "level" + (n + 1) : "survival"));
		}
	}

	[Fact]
	public void TimeRunningOutIsGameOver()
	{
		Open("level1");
		Object.FindObjectOfType<Gun>().Zooming = true;
		// 121 seconds runs past level1's 120-second limit.
		Wait(121);
		Assert.True(Shown("Canvas/gover"));
		Assert.False(Object.FindObjectOfType<TimeManager>().enabled || Object.FindObjectOfType<GunHanddle>().enabled || Object.FindObjectOfType<FPSInputController>().enabled || Object.FindObjectOfType<Gun>().Zooming);
		Assert.Equal("Time : 0", Text("Canvas/time"));
	}

	[Fact]
	public void FinishAndPauseButtonsLoadScenesThatRun()
	{
		Open("level1");
		Kill(10);
		Object.FindObjectOfType<MainMenu>().NextLevel();
		Step();
		Wait(3);
		// 150 - 3 = 147, and the notice is gone after three seconds.
		Assert.Equal(("level2", "Time : 147", false), (Application.loadedLevelName, Text("Canvas/time"), Shown("Canvas/notice")));
		Engine.keys.Add(KeyCode.Escape);
		Step();
		Object.FindObjectOfType<MainMenu>().RestartGame();
		Step();
		Wait(1);
		// RestartGame reloads level2 from 150, so one second later it reads 149.
		Assert.Equal(("level2", "Time : 149"), (Application.loadedLevelName, Text("Canvas/time")));
		Engine.keys.Add(KeyCode.Escape);
		Step();
		Object.FindObjectOfType<MainMenu>().GoLevelSelect();
		Step();
		// The pause had set timeScale to 0; leaving through level select puts it back to 1.
		Assert.Equal(("levelselect", 1f), (Application.loadedLevelName, Time.timeScale));
		Open("level1");
		Object.FindObjectOfType<MainMenu>().GoMain();
		Step();
		Assert.Equal("main", Application.loadedLevelName);
	}
}
