/*
 * Drives the level-select screen from saved progress. On Start it reads each level's unlock flag
 * and stored score from PlayerPrefs, writes the scores into twenty-one score labels and shows
 * their sum in the total label. Every frame after that, Update turns each level's lock object on
 * or off from the flags read in Start, so the lock state reflects only what was saved when the
 * scene opened. Level 1 has no flag or lock, so it is always open.
 */
using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Every reference and number is a separate numbered public field. Each score Text, the total label
/// and each lock GameObject must be assigned in the Inspector, or Start or Update throws a
/// NullReferenceException at the first missing one.
/// </summary>
public class LevelManager : MonoBehaviour {
    public GameObject unlock2;
    public GameObject unlock3;
    public GameObject unlock4;
    public GameObject unlock5;
    public GameObject unlock6;
    public GameObject unlock7;
    public GameObject unlock8;
    public GameObject unlock9;
    public GameObject unlock10;
    public GameObject unlock11;
    public GameObject unlock12;
    public GameObject unlock13;
    public GameObject unlock14;
    public GameObject unlock15;
    public GameObject unlock16;
    public GameObject unlock17;
    public GameObject unlock18;
    public GameObject unlock19;
    public GameObject unlock20;
    public GameObject unlock21;
    /// <summary>
    /// Objects that Update shows or hides per level; lockN is hidden only while unlockedN equals 1.
    /// </summary>
    public GameObject lock2;
    public GameObject lock3;
    public GameObject lock4;
    public GameObject lock5;
    public GameObject lock6;
    public GameObject lock7;
    public GameObject lock8;
    public GameObject lock9;
    public GameObject lock10;
    public GameObject lock11;
    public GameObject lock12;
    public GameObject lock13;
    public GameObject lock14;
    public GameObject lock15;
    public GameObject lock16;
    public GameObject lock17;
    public GameObject lock18;
    public GameObject lock19;
    public GameObject lock20;
    public GameObject lock21;
    /// <summary>
    /// Unlock flags copied from the PlayerPrefs keys "level2" to "level21". A key that was never
    /// saved reads as 0, which leaves that level locked, so a fresh install starts with levels 2 to
    /// 21 locked. Values set in the Inspector are overwritten in Start.
    /// </summary>
    public int unlocked2;
    public int unlocked3;
    public int unlocked4;
    public int unlocked5;
    public int unlocked6;
    public int unlocked7;
    public int unlocked8;
    public int unlocked9;
    public int unlocked10;
    public int unlocked11;
    public int unlocked12;
    public int unlocked13;
    public int unlocked14;
    public int unlocked15;
    public int unlocked16;
    public int unlocked17;
    public int unlocked18;
    public int unlocked19;
    public int unlocked20;
    public int unlocked21;
    /// <summary>
    /// Labels that show each level's stored score as plain digits.
    /// </summary>
    public Text score1;
    public Text score2;
    public Text score3;
    public Text score4;
    public Text score5;
    public Text score6;
    public Text score7;
    public Text score8;
    public Text score9;
    public Text score10;
    public Text score11;
    public Text score12;
    public Text score13;
    public Text score14;
    public Text score15;
    public Text score16;
    public Text score17;
    public Text score18;
    public Text score19;
    public Text score20;
    public Text score21;
    /// <summary>
    /// Label for the summed score, written as "Total Score : " followed by the number.
    /// </summary>
    public Text totalScore;
    /// <summary>
    /// Scores read from the keys "levelscore1" to "levelscore21"; a missing key gives 0 and adds
    /// nothing to the total.
    /// </summary>
    public int levelScore1;
    public int levelScore2;
    public int levelScore3;
    public int levelScore4;
    public int levelScore5;
    public int levelScore6;
    public int levelScore7;
    public int levelScore8;
    public int levelScore9;
    public int levelScore10;
    public int levelScore11;
    public int levelScore12;
    public int levelScore13;
    public int levelScore14;
    public int levelScore15;
    public int levelScore16;
    public int levelScore17;
    public int levelScore18;
    public int levelScore19;
    public int levelScore20;
    public int levelScore21;
    /// <summary>
    /// Sum of levelScore1 to levelScore21, computed once in Start.
    /// </summary>
    public int toplamPuan;
        
	/// <summary>
	/// Reads all flags first, then all scores, then fills the labels, so the total is built from
	/// the values just loaded. For example, if only levelscore1 = 120 and levelscore2 = 80 were
	/// saved, score1 shows 120, score2 shows 80, the other labels show 0, and totalScore shows
	/// "Total Score : 200".
	/// </summary>
	void Start () { 
        unlocked2 = PlayerPrefs.GetInt("level2");
        unlocked3 = PlayerPrefs.GetInt("level3");
        unlocked4 = PlayerPrefs.GetInt("level4");
        unlocked5 = PlayerPrefs.GetInt("level5");
        unlocked6 = PlayerPrefs.GetInt("level6");
        unlocked7 = PlayerPrefs.GetInt("level7");
        unlocked8 = PlayerPrefs.GetInt("level8");
        unlocked9 = PlayerPrefs.GetInt("level9");
        unlocked10 = PlayerPrefs.GetInt("level10");
        unlocked11 = PlayerPrefs.GetInt("level11");
        unlocked12 = PlayerPrefs.GetInt("level12");
        unlocked13 = PlayerPrefs.GetInt("level13");
        unlocked14 = PlayerPrefs.GetInt("level14");
        unlocked15 = PlayerPrefs.GetInt("level15");
        unlocked16 = PlayerPrefs.GetInt("level16");
        unlocked17 = PlayerPrefs.GetInt("level17");
        unlocked18 = PlayerPrefs.GetInt("level18");
        unlocked19 = PlayerPrefs.GetInt("level19");
        unlocked20 = PlayerPrefs.GetInt("level20");
        unlocked21 = PlayerPrefs.GetInt("level21"); 
        levelScore1 = PlayerPrefs.GetInt("levelscore1");
        levelScore2 = PlayerPrefs.GetInt("levelscore2");
        levelScore3 = PlayerPrefs.GetInt("levelscore3");
        levelScore4 = PlayerPrefs.GetInt("levelscore4");
        levelScore5 = PlayerPrefs.GetInt("levelscore5");
        levelScore6 = PlayerPrefs.GetInt("levelscore6");
        levelScore7 = PlayerPrefs.GetInt("levelscore7");
        levelScore8 = PlayerPrefs.GetInt("levelscore8");
        levelScore9 = PlayerPrefs.GetInt("levelscore9");
        levelScore10 = PlayerPrefs.GetInt("levelscore10");
        levelScore11 = PlayerPrefs.GetInt("levelscore11");
        levelScore12 = PlayerPrefs.GetInt("levelscore12");
        levelScore13 = PlayerPrefs.GetInt("levelscore13");
        levelScore14 = PlayerPrefs.GetInt("levelscore14");
        levelScore15 = PlayerPrefs.GetInt("levelscore15");
        levelScore16 = PlayerPrefs.GetInt("levelscore16");
        levelScore17 = PlayerPrefs.GetInt("levelscore17");
        levelScore18 = PlayerPrefs.GetInt("levelscore18");
        levelScore19 = PlayerPrefs.GetInt("levelscore19");
        levelScore20 = PlayerPrefs.GetInt("levelscore20");
        levelScore21 = PlayerPrefs.GetInt("levelscore21"); 
        score1.text = levelScore1.ToString();
        score2.text = levelScore2.ToString();
        score3.text = levelScore3.ToString();
        score4.text = levelScore4.ToString();
        score5.text = levelScore5.ToString();
        score6.text = levelScore6.ToString();
        score7.text = levelScore7.ToString();
        score8.text = levelScore8.ToString();
        score9.text = levelScore9.ToString();
        score10.text = levelScore10.ToString();
        score11.text = levelScore11.ToString();
        score12.text = levelScore12.ToString();
        score13.text = levelScore13.ToString();
        score14.text = levelScore14.ToString();
        score15.text = levelScore15.ToString();
        score16.text = levelScore16.ToString();
        score17.text = levelScore17.ToString();
        score18.text = levelScore18.ToString();
        score19.text = levelScore19.ToString();
        score20.text = levelScore20.ToString();
        score21.text = levelScore21.ToString(); 
        toplamPuan = levelScore1 + levelScore2 + levelScore3 + levelScore4 + levelScore5 + levelScore6 + levelScore7 + levelScore8 + levelScore9 + levelScore10 + levelScore11 + levelScore12 + levelScore13 + levelScore14 + levelScore15 + levelScore16 + levelScore17 + levelScore18 + levelScore19 + levelScore20 + levelScore21;
        totalScore.text = "Total Score : " + toplamPuan.ToString();
	}
	
	/// <summary>
	/// Recomputes all twenty lock states every frame. Because the flags are read only in Start, a
	/// flag saved to PlayerPrefs while this scene is open changes no lock until Start runs again,
	/// for example when the scene is reloaded. Setting an unlockedN field directly does take effect
	/// on the next frame.
	/// </summary>
	void Update () {
        // Only the exact value 1 unlocks; 0, a missing key, or any other number such as 2 keeps
        // lock2 active.
        if (unlocked2 == 1) { lock2.SetActive(false); } else { lock2.SetActive(true); }
        if (unlocked3 == 1) { lock3.SetActive(false); } else { lock3.SetActive(true); }
        if (unlocked4 == 1) { lock4.SetActive(false); } else { lock4.SetActive(true); }
        if (unlocked5 == 1) { lock5.SetActive(false); } else { lock5.SetActive(true); }
        if (unlocked6 == 1) { lock6.SetActive(false); } else { lock6.SetActive(true); }
        if (unlocked7 == 1) { lock7.SetActive(false); } else { lock7.SetActive(true); }
        if (unlocked8 == 1) { lock8.SetActive(false); } else { lock8.SetActive(true); }
        if (unlocked9 == 1) { lock9.SetActive(false); } else { lock9.SetActive(true); }
        if (unlocked10 == 1) { lock10.SetActive(false); } else { lock10.SetActive(true); }
        if (unlocked11 == 1) { lock11.SetActive(false); } else { lock11.SetActive(true); }
        if (unlocked12 == 1) { lock12.SetActive(false); } else { lock12.SetActive(true); }
        if (unlocked13 == 1) { lock13.SetActive(false); } else { lock13.SetActive(true); }
        if (unlocked14 == 1) { lock14.SetActive(false); } else { lock14.SetActive(true); }
        if (unlocked15 == 1) { lock15.SetActive(false); } else { lock15.SetActive(true); }
        if (unlocked16 == 1) { lock16.SetActive(false); } else { lock16.SetActive(true); }
        if (unlocked17 == 1) { lock17.SetActive(false); } else { lock17.SetActive(true); }
        if (unlocked18 == 1) { lock18.SetActive(false); } else { lock18.SetActive(true); }
        if (unlocked19 == 1) { lock19.SetActive(false); } else { lock19.SetActive(true); }
        if (unlocked20 == 1) { lock20.SetActive(false); } else { lock20.SetActive(true); }
        if (unlocked21 == 1) { lock21.SetActive(false); } else { lock21.SetActive(true); }
	}
}
