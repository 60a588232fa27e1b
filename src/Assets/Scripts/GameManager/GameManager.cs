using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds the score and kill count that Finish reads, refreshes the HUD texts each frame and pauses
/// on Escape.
/// </summary>
public class GameManager : MonoBehaviour {

	//score text game object
	public Text scoreText;
	//level number text game object
	public Text levelText;
	//time text game object
	public Text timeText;
	//killed zombie text game object
	public Text killedZombieText;
	/// <summary>
	/// Finish adds the whole part of TimeManager.toplamSure to this when it stores levelscoreN.
	/// </summary>
	public int score;
	//killed zombies
	public int killedZombie;
	//show level number
	private string levelNumber;
	//pause panel
	public GameObject pausePanel;


	// Use this for initialization
	void Start () {

		//a level reached from a finish or a pause runs again
		Time.timeScale = 1;
		new GameObject ("ads").AddComponent <gecis>(); 
	
	
		//find the pause panel and deactive
		pausePanel = GameObject.Find ("Canvas/pausepanel");
		// GameObject.Find only returns active objects, so the panel must start active in the
		// scene; it is hidden once found.
		pausePanel.SetActive (false);

		//get level number
		levelNumber = Application.loadedLevelName;
		// Strips every "level" from the scene name, so "level12" shows as "Level : 12".
		levelNumber = levelNumber.Replace("level",string.Empty);
	
		//find the score text game object and assign a variable
		scoreText = GameObject.Find ("Canvas/score").GetComponent<Text>();
	
		//find the level text game object and assign a variable
		levelText = GameObject.Find ("Canvas/level").GetComponent<Text>();

		//find the time text game object and assign a variable
		timeText = GameObject.Find ("Canvas/time").GetComponent<Text> ();

		//find the killed zombie text game object and assign a variable
		killedZombieText = GameObject.Find ("Canvas/zombie").GetComponent<Text> ();
      
		//show level number
		levelText.text = "Level : " + levelNumber;
     
		//invoke disable notice method
		Invoke("DisableNotice",3);
	}

	//disable level notice
	void DisableNotice(){
		
		//take level notice wiev
		GameObject levelnotice = GameObject.FindGameObjectWithTag ("levelnotice");
		
		//disable level notice
		levelnotice.SetActive (false);
		
	}
	
	// Update is called once per frame
	void Update () {

		// press escape the pause the game
		if (Input.GetKey (KeyCode.Escape)) {

			//stop the game
			Time.timeScale = 0;
			//active pause panel
			pausePanel.SetActive(true);

			//enable cursor
			Screen.lockCursor = false;

			//disable timemanager class
			FindObjectOfType<TimeManager>().enabled = false;
			//disable gun script
			FindObjectOfType<GunHanddle>().enabled = false;
			//disable fps character
			FindObjectOfType<FPSInputController>().enabled = false;

			//disable aiming
			FindObjectOfType<Gun>().Zooming = false;
			
		}

		//set timer text
		timeText.text = "Time : " + FindObjectOfType<TimeManager>().toplamSure.ToString ();

		//set score text
		scoreText.text = "Score : " + score.ToString ();
		
		//set killed zombie text
		killedZombieText.text = "Killed Zombie : " + killedZombie.ToString ();
	}
}
