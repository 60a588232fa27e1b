/*
 * Sets how many zombies a level asks for, chosen by the loaded scene's name when the component
 * starts. StartPanel reads this count for its notice.
 */
using UnityEngine;

public class ZombieCount : MonoBehaviour {
public int zombie;
	/// <summary>
	/// Level1 asks for 1. Counts then rise by 3 per level from 3 at level2 to 30 at level11, and by
	/// 2 per level from 32 at level12 to 50 at level21. A scene name that is not listed keeps the
	/// Inspector value. StartPanel reads zombie in its own Start, so this Start must run first for
	/// the notice to show these numbers.
	/// </summary>
	void Start () {
		if (Application.loadedLevelName == "level1") {
			zombie=1;
		}
		
		if (Application.loadedLevelName == "level2") {
			zombie=3;
		}
		if (Application.loadedLevelName == "level3") {
			zombie=6;
		}
		if (Application.loadedLevelName == "level4") {
			zombie=9;
		}
		if (Application.loadedLevelName == "level5") {
			zombie=12;
		}
		if (Application.loadedLevelName == "level6") {
			zombie=15;
		}
		if (Application.loadedLevelName == "level7") {
			zombie=18;
		}
		if (Application.loadedLevelName == "level8") {
			zombie=21;
		}
		if (Application.loadedLevelName == "level9") {
			zombie=24;
		}
		if (Application.loadedLevelName == "level10") {
			zombie=27;
		}
		if (Application.loadedLevelName == "level11") {
			zombie=30;
		}
		if (Application.loadedLevelName == "level12") {
			zombie=32;
		}
		if (Application.loadedLevelName == "level13") {
			zombie=34;
		}
		if (Application.loadedLevelName == "level14") {
			zombie=36;
		}
		if (Application.loadedLevelName == "level15") {
			zombie=38;
		}
		if (Application.loadedLevelName == "level16") {
			zombie=40;
		}
		if (Application.loadedLevelName == "level17") {
			zombie=42;
		}
		if (Application.loadedLevelName == "level18") {
			zombie=44;
		}
		if (Application.loadedLevelName == "level19") {
			zombie=46;
		}
		if (Application.loadedLevelName == "level20") {
			zombie=48;
		}
		if (Application.loadedLevelName == "level21") {
			zombie=50;
		}
		
	}
	
	
}
