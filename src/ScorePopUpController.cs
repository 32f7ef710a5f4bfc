using UnityEngine;

/// <summary>
/// Shows the points gained at a position.
/// </summary>
public class ScorePopUpController : MonoBehaviour {
	private TextMesh textMesh;
	
	// Use this for initialization
	void Awake () {
		textMesh = GetComponent<TextMesh>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void SetScore(int point) {
		textMesh.text = point.ToString();
	}	
	
	private void removeThis() {
	}
}
