using UnityEngine;

/// <summary>
/// Bar shown when a trophy or unlock is earned.
/// </summary>
public class TrophyEarnedBarController : MonoBehaviour {
	private float showTime;
	TextMesh textMesh;
	private string trophyNameToShow;
	private bool showUnlockedBar;
	
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void ShowTrophy(string trophyName) {}
	
	public void ShowUnlocked() {}
	
	private void TrophyHasBeenShown() {}
}
