/*
 * Component for an end-of-level sign. It holds text objects for score, enemies killed, best combo
 * and axe tosses, a rank medal and high-score object, retry and continue button prefabs, and
 * cached TextMesh and value fields. ShowGameCompleteSign receives every value at once. Private
 * helpers change the sign's state, set the medal, create the buttons and handle their presses.
 */
using UnityEngine;

public class LevelCompleteSignController : MonoBehaviour {
	public GameObject ScoreTextObject;
	public GameObject EnemiesKilledObject;
	public GameObject BestComboObject;
	public GameObject AxeTossesObject;
	
	public GameObject RankMedalObject;
	public GameObject NewHighScorObject;

	public GameObject ContinueBtnPrefab;
	public GameObject RetryBtnPrefab;
	
	private TextMesh ScoreTextMesh;
	private TextMesh EnemiesTextMesh;
	private TextMesh BestComboTextMesh;
	private TextMesh AxeTossesTextMesh;
	
	private int ScorePoint;
	private int EnemiesKilledPoint;
	private int BestComboPoint;
	private int AxeTossesPoint;
	private LevelRank levelRankPoint;
	private bool isHighScorePoint;
	
	private SceneController sceneController;
	
	private GameObject retryBtn;
	private GameObject continueBtn;
	
	private AudioManager audioManager;
	
	/// <summary>
	/// With no explicit values the members count up in order: Wait is 0, ShowScore is 2 and Done is
	/// 9.
	/// </summary>
	enum LevelCompleteSignState {
		Wait, 
		Init,
		ShowScore,
		ShowIsHighScore,
		ShowEnemiesKilled,
		ShowBestCombo,
		ShowAxeTosses,
		ShowRank,
		ShowButtons,
		Done
	}
	private LevelCompleteSignState levelCompleteSignState;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void ShowGameCompleteSign(int score, int enemiesKilled, int bestCombo, int axeTosses, LevelRank levelRank, bool isHighScore){}
	private void changeLevelCompleteSignState(LevelCompleteSignState _levelCompleteSignState) {}
	private void SetRankMedal(LevelRank _levelRank) {}
	private void createButtons() {}
	private void pressRetryBtn() {}
	private void pressContinueBtn() {}
	private void destroyLevelCompleteSign() {}
}
