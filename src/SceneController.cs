using UnityEngine;

/// <summary>
/// Runs the level's play: lets the AxeManager beside it throw and adds up the level's score.
/// </summary>
public class SceneController : MonoBehaviour {
	public GameObject ScorePopUpPrefab;
	
	private int score;
	
	// Use this for initialization
	void Start () {
		GetComponent<AxeManager>().AllowAxeThrow();
	}
	
	/// <summary>
	/// Adds the points to the level's score and shows them where they were won.
	/// </summary>
	public void AddScore(int point, Vector3 position) {
		score += point;
		((GameObject) Instantiate(ScorePopUpPrefab, position, Quaternion.identity)).GetComponent<ScorePopUpController>().SetScore(point);
	}
}
