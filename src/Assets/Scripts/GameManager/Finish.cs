using UnityEngine;

/// <summary>
/// Watches the kill count every frame and, once it matches the level's zombie total, ends the
/// level: it freezes time, shows the complete panel, stops input and aiming, stores the level score
/// and opens the next level in PlayerPrefs. GameObject.Find only returns active objects, so
/// "Canvas/gfinish" must be active in the scene for Start to find it; Start then hides it. Any
/// gFinish or gManager set in the Inspector is replaced in Start.
/// </summary>
public class Finish : MonoBehaviour {

	//manager class
	public GameManager gManager;
	//canvas game object
	public GameObject gFinish;
	public int zombie;

	// Use this for initialization
	void Start () {

		//find complete panel and disable
		gFinish = GameObject.Find ("Canvas/gfinish");

		//find manager class
		gManager = FindObjectOfType<GameManager> ();
		//disable complete panel
		gFinish.SetActive (false);
		//take the number of zombies on the levels
		zombie = FindObjectOfType<ZombieCount> ().zombie;
	
	}
	
	// Update is called once per frame
	void Update () {

		// Each branch acts only when the loaded scene's name is exactly that string; any other
		// scene never completes here. Completion needs killedZombie to equal the total exactly,
		// and a total of zero is met at once while killedZombie is still 0. Update keeps running
		// at Time.timeScale 0, so while the counts stay equal the branch repeats every frame and
		// rewrites the same keys. The score is GameManager.score plus toplamSure with its fraction
		// dropped: 120 and 45.8 give 165. SetInt overwrites, so replaying a level stores the
		// latest total, not the best. Every FindObjectOfType here needs that component active in
		// the scene; a missing one throws before the PlayerPrefs writes at the end run.
		if(Application.loadedLevelName == "level1"){
		
			// check killed zombies and number of zombies for level1 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
			
				//time.timescale = 0
				Time.timeScale = 0;
			
				//enable cursor
				Screen.lockCursor = false;
			
			
				//active complete window
				gFinish.SetActive(true);
			
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;


				//save level score
				PlayerPrefs.SetInt("levelscore1",totalScore);

				// to equal one means that the level opened
				PlayerPrefs.SetInt("level2",1);
			}
		}

		// Same steps as level1, only the key numbers change: the score goes to levelscore2 and
		// level3 is set to 1. A new level needs its own branch whose two numbers stay one apart.
		if(Application.loadedLevelName == "level2"){
			
			// check killed zombies and number of zombies for level2
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				// Only this branch also makes the cursor visible; the other levels only release
				// the lock.
				Screen.showCursor = true;
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore2",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level3",1);
			}
		}


		// Same steps as level1; saves levelscore3 and sets level4 to 1, opening it.
		if(Application.loadedLevelName == "level3"){
			
			// check killed zombies and number of zombies for level3
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore3",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level4",1);
			}
		}


		// Same steps as level1; saves levelscore4 and sets level5 to 1, opening it.
		if(Application.loadedLevelName == "level4"){
			
			// check killed zombies and number of zombies for level4 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore4",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level5",1);
			}
		}

		// Same steps as level1; saves levelscore5 and sets level6 to 1, opening it.
		if(Application.loadedLevelName == "level5"){
			
			// check killed zombies and number of zombies for level5 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore5",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level6",1);
			}
		}

		// Same steps as level1; saves levelscore6 and sets level7 to 1, opening it.
		if(Application.loadedLevelName == "level6"){
			
			// check killed zombies and number of zombies for level6 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore6",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level7",1);
			}
		}

		// Same steps as level1; saves levelscore7 and sets level8 to 1, opening it.
		if(Application.loadedLevelName == "level7"){
			
			// check killed zombies and number of zombies for level7 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore7",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level8",1);
			}
		}

		// Same steps as level1; saves levelscore8 and sets level9 to 1, opening it.
		if(Application.loadedLevelName == "level8"){
			
			// check killed zombies and number of zombies for level8 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore8",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level9",1);
			}
		}

		// Same steps as level1; saves levelscore9 and sets level10 to 1, opening it.
		if(Application.loadedLevelName == "level9"){
			
			// check killed zombies and number of zombies for level9 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore9",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level10",1);
			}
		}

		// Same steps as level1; saves levelscore10 and sets level11 to 1, opening it.
		if(Application.loadedLevelName == "level10"){
			
			// check killed zombies and number of zombies for level10 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore10",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level11",1);
			}
		}

		// Same steps as level1; saves levelscore11 and sets level12 to 1, opening it.
		if(Application.loadedLevelName == "level11"){
			
			// check killed zombies and number of zombies for level11 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore11",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level12",1);
			}
		}

		// Same steps as level1; saves levelscore12 and sets level13 to 1, opening it.
		if(Application.loadedLevelName == "level12"){
			
			// check killed zombies and number of zombies for level12 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore12",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level13",1);
			}
		}

		// Same steps as level1; saves levelscore13 and sets level14 to 1, opening it.
		if(Application.loadedLevelName == "level13"){
			
			// check killed zombies and number of zombies for level13 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore13",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level14",1);
			}
		}

		// Same steps as level1; saves levelscore14 and sets level15 to 1, opening it.
		if(Application.loadedLevelName == "level14"){
			
			// check killed zombies and number of zombies for level14 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore14",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level15",1);
			}
		}

		// Same steps as level1; saves levelscore15 and sets level16 to 1, opening it.
		if(Application.loadedLevelName == "level15"){
			
			// check killed zombies and number of zombies for level15 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore15",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level16",1);
			}
		}

		// Same steps as level1; saves levelscore16 and sets level17 to 1, opening it.
		if(Application.loadedLevelName == "level16"){
			
			// check killed zombies and number of zombies for level16 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore16",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level17",1);
			}
		}

		// Same steps as level1; saves levelscore17 and sets level18 to 1, opening it.
		if(Application.loadedLevelName == "level17"){
			
			// check killed zombies and number of zombies for level17 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore17",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level18",1);
			}
		}

		// Same steps as level1; saves levelscore18 and sets level19 to 1, opening it.
		if(Application.loadedLevelName == "level18"){
			
			// check killed zombies and number of zombies for level18 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore18",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level19",1);
			}
		}

		// Same steps as level1; saves levelscore19 and sets level20 to 1, opening it.
		if(Application.loadedLevelName == "level19"){
			
			// check killed zombies and number of zombies for level19 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore19",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level20",1);
			}
		}

		// Same steps as level1; saves levelscore20 and sets level21 to 1, opening it.
		if(Application.loadedLevelName == "level20"){
			
			// check killed zombies and number of zombies for level20 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore20",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("level21",1);
			}
		}

		// The last level: instead of a level22 key it sets survival to 1, so the chain of levelN
		// keys ends at level21.
		if(Application.loadedLevelName == "level21"){
			
			// check killed zombies and number of zombies for level21 
			if(FindObjectOfType<GameManager>().killedZombie == FindObjectOfType<ZombieCount>().zombie){
				
				//time.timescale = 0
				Time.timeScale = 0;
				
				//enable cursor
				Screen.lockCursor = false;
				
				
				//active complete window
				gFinish.SetActive(true);
				
				//disable timemanager class
				FindObjectOfType<TimeManager>().enabled = false;
				//disable gun script
				FindObjectOfType<GunHanddle>().enabled = false;
				//disable fps character
				FindObjectOfType<FPSInputController>().enabled = false;
				//disable aiming
				FindObjectOfType<Gun>().Zooming = false;
				//calculate the level score
				int totalScore = gManager.score + (int)FindObjectOfType<TimeManager>().toplamSure;
				
				
				//save level score
				PlayerPrefs.SetInt("levelscore21",totalScore);
				
				// to equal one means that the level opened
				PlayerPrefs.SetInt("survival",1);
			}
		}
	}
}
