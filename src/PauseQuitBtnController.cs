using UnityEngine;

/// <summary>
/// Quit button on the pause menu.
/// </summary>
public class PauseQuitBtnController : MonoBehaviour {
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void PressQuitBtn() {}
}
