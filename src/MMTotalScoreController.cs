using UnityEngine;

/// <summary>
/// Shows the total score.
/// </summary>
public class MMTotalScoreController : MonoBehaviour {
	public TextMesh totalScoreTextMesh;
	
	LevelDataManager levelDataManager;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {}
	
	private void SetScore() {
		totalScoreTextMesh.anchor= TextAnchor.MiddleCenter;

	}
}
