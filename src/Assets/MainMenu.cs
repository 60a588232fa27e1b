/*
 * Button handlers that load scenes by name or build index, plus resuming from pause.
 */
using UnityEngine;
using UnityEngine.UI;
 
public class MainMenu : MonoBehaviour {
	
	public  void RestartGame(){
		Application.LoadLevel (Application.loadedLevel);
		}
	public void GoMain(){
		Application.LoadLevel("main");
	}
	public void GoLevelSelect(){
		Application.LoadLevel("levelselect");
		}
    public void NextLevel() { 
        // Needs the next level at the following build index.
        Application.LoadLevel(Application.loadedLevel + 1); 
    }
	 
 /// <summary>
 /// Restores time scale 1 and re-enables the play components.
 /// </summary>
 public void Resume() {
			Time.timeScale = 1;
			FindObjectOfType<GameManager> ().pausePanel.SetActive (false);
			Screen.lockCursor=false;
			FindObjectOfType<TimeManager>().enabled = true;
			FindObjectOfType<GunHanddle> ().enabled = true; 
			FindObjectOfType<FPSInputController> ().enabled = true;
		
		
} 
 
 
}
