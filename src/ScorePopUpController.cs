using UnityEngine;

/// <summary>
/// Shows the points gained at a position.
/// </summary>
public class ScorePopUpController : MonoBehaviour {
	private TextMesh textMesh;
	
	// Use this for initialization
	void Awake () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void SetScore(int point) {
	}	
	
	private void removeThis() {
	}
}
