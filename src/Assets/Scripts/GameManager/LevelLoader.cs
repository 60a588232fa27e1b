using UnityEngine;

/// <summary>
/// Menu buttons call one LevelN method each; every method shows the loading panel and starts the
/// scene load in the background.
/// </summary>
public class LevelLoader : MonoBehaviour {
	//game object to this variable. show loading screen after play button pressed
	public GameObject loading;
	
	// Use this for initialization
	void Start () {
		// Time.timeScale keeps its value across scene loads, and Finish and the Escape pause leave
		// it at 0, so it is reset here.
		Time.timeScale = 1;
		// disable loading screen wiev
		loading = GameObject.FindGameObjectWithTag ("loading");
		// FindGameObjectWithTag returns only active objects, so the loading panel must be active
		// in the scene to be found before it is hidden.
		loading.SetActive (false);
		
	}
	
	// scene manager and show async; this method for Level1
	public void Level1(){
		// Shown before the load starts so it covers the menu, which stays up until the new scene
		// is ready.
		loading.SetActive (true);
		// The name must match a scene in the build settings and the name Finish compares for that
		// level.
		Application.LoadLevelAsync ("level1");
	}
	
	// scene manager and show async; this method for Level2
	public void Level2(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level2");
	}
	
	// scene manager and show async; this method for Level3
	public void Level3(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level3");
	}

	// scene manager and show async; this method for Level4
	public void Level4(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level4");
	}
	// scene manager and show async; this method for Level5
	public void Level5(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level5");
	}
	// scene manager and show async; this method for Level6
	public void Level6(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level6");
	}

	// scene manager and show async; this method for Level7
	public void Level7(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level7");
	}
	// scene manager and show async; this method for Level8
	public void Level8(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level8");
	}
	// scene manager and show async; this method for Level9
	public void Level9(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level9");
	}

	// scene manager and show async; this method for Level10
	public void Level10(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level10");
	}
	// scene manager and show async; this method for Level11
	public void Level11(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level11");
	}
	// scene manager and show async; this method for Level12
	public void Level12(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level12");
	}

	// scene manager and show async; this method for Level13
	public void Level13(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level13");
	}
	// scene manager and show async; this method for Level14
	public void Level14(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level14");
	}
	// scene manager and show async; this method for Level15
	public void Level15(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level15");
	}

	// scene manager and show async; this method for Level16
	public void Level16(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level16");
	}
	// scene manager and show async; this method for Level17
	public void Level17(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level17");
	}
	// scene manager and show async; this method for Level18
	public void Level18(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level18");
	}
	
	// scene manager and show async; this method for Level19
	public void Level19(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level19");
	}
	
	// scene manager and show async; this method for Level20
	public void Level20(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level20");
	}
	
	// scene manager and show async; this method for Level21
	public void Level21(){
		loading.SetActive (true);
		Application.LoadLevelAsync ("level21");
	}
}
