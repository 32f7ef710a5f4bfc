/*
 * Component holding one button prefab per look (new, new-old, bronze, silver, gold, locked), four
 * AudioSources, and grid size and spacing values. It also keeps references to buttons being
 * revealed, hidden or unlocked, plus a wait time. Private helpers play the unlock sound and toggle
 * the buttons.
 */
using UnityEngine;

public class MMLevelBtnManager : MonoBehaviour {
	//old-level structures
	public GameObject LevelBtnNewPrefab;
	public GameObject LevelBtnNewOldPrefab;
	public GameObject LevelBtnBronzePrefab;
	public GameObject LevelBtnSilverPrefab;
	public GameObject LevelBtnGoldPrefab;
	public GameObject LevelBtnLockedPrefab;
	
  public AudioSource LevelCompleteSound;
  public AudioSource UnlockSound;
  public AudioSource NewLevelSound;
  public AudioSource TapLevelSound;
	
	 int numberOfRows;
	 int numberOfCols;
	
	 float levelBtnDistX;
	 float levelBtnDistY;
	 float yOffset;
	
	 GameObject levelBtnWithRankReveal;
	 GameObject levelBtnWithRankHide;
	 GameObject levelBtnNewUnlocked;
	 GameObject levelBtnToBeUnlocked;
	
	 float waitTime;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}

    private void PlayNewLevelUnlockedSound() {
    }

    private void ToggleLevelButtons(bool value) {
    }
}
