/*
 * Main-menu buttons: open level selection, open the game's store page, or quit the application.
 */
using UnityEngine;

public class main : MonoBehaviour {
public void PlayGame()
{
Application.LoadLevel("levelselect");
}
public void RateGame()
{
	Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.hitthezombies");
}

public void QuitGame()
{
Application.Quit();
}
	
	
}
