/*
 * Runs each level's countdown. Start picks the starting seconds from the loaded scene's name.
 * Update subtracts frame time, and when the whole-second value reaches 0 it shows the game-over
 * object and stops the timer, gun handling, input and zoom.
 */
using UnityEngine;
using UnityEngine.UI; 

public class TimeManager : MonoBehaviour {
public float sure;
	public float toplamSure;
	public GameObject gameOver;
	

	void Start () {
		// GameObject.Find returns only active objects, so "Canvas/gover" must be active when the
		// scene opens; it is hidden right after.
		gameOver=GameObject.Find("Canvas/gover");
				gameOver.SetActive (false);
		// A scene name that is not listed keeps sure at its Inspector value; for example, level3
		// starts at 180 seconds.
		if(Application.loadedLevelName=="level1") {
			sure=120;
		}
		if(Application.loadedLevelName=="level2") {
			sure=150;
		}
		if(Application.loadedLevelName=="level3") {
			sure=180;
		}
		if(Application.loadedLevelName=="level4") {
			sure=210;
		}
		if(Application.loadedLevelName=="level5") {
			sure=240;
		}
		if(Application.loadedLevelName=="level6") {
			sure=270;
		}
		if(Application.loadedLevelName=="level7") {
			sure=300;
		}
		if(Application.loadedLevelName=="level8") {
			sure=330;
		}
		if(Application.loadedLevelName=="level9") {
			sure=360;
		}
		if(Application.loadedLevelName=="level10") {
			sure=390;
		}
		if(Application.loadedLevelName=="level11") {
			sure=420;
		}
		if(Application.loadedLevelName=="level12") {
			sure=450;
		}
		if(Application.loadedLevelName=="level13") {
			sure=480;
		}
		if(Application.loadedLevelName=="level14") {
			sure=510;
		}
		if(Application.loadedLevelName=="level15") {
			sure=540;
		}
		if(Application.loadedLevelName=="level16") {
			sure=570;
		}
		if(Application.loadedLevelName=="level17") {
			sure=600;
		}
		if(Application.loadedLevelName=="level18") {
			sure=630;
		}
		if(Application.loadedLevelName=="level19") {
			sure=640;
		}
		if(Application.loadedLevelName=="level20") {
			sure=690;
		}
		if(Application.loadedLevelName=="level21") {
			sure=720;
		}
	
		}
	
	
	
		
	void Update() {
		
		sure=sure-Time.deltaTime;
		toplamSure=Mathf.Floor( sure);
		
		// Fires while sure is between 0 and 1; for example, 0.4 floors to 0.
		if (toplamSure==0) { 
						gameOver.SetActive (true);
			FindObjectOfType<TimeManager>().enabled = false;
			FindObjectOfType<GunHanddle> ().enabled = false; 
			FindObjectOfType<FPSInputController> ().enabled = false;
			FindObjectOfType<Gun>().Zooming=false ;

		}
		}
	
	
}
