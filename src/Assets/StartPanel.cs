/*
 * On start, finds the text tagged "levelnotice" and writes the zombie goal, for example "Kill 6
 * Zombie".
 */
using UnityEngine;
using UnityEngine.UI;

public class StartPanel : MonoBehaviour {
public Text levelNotice;
	public ZombieCount zCount;
	void Start () {
	levelNotice=GameObject.FindGameObjectWithTag("levelnotice").GetComponent<Text>();
		zCount = FindObjectOfType<ZombieCount> ();
		levelNotice.text = "Kill " + zCount.zombie + " Zombie";
	
	
	
	}
	  
	
  
}
