using UnityEngine;

/// <summary>
/// Opens the leaderboard for the given mode.
/// </summary>
public class MMLeaderBoardsBtnController : MonoBehaviour {
	
	public GameMode gameMode;
	private bool isClicked;
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	public void ShowScore() {
	
	}
  
  private void showLeaderBoard() {

  }
}
