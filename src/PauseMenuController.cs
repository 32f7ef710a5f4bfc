using UnityEngine;

/// <summary>
/// Script for the pause menu.
/// </summary>
public class PauseMenuController : MonoBehaviour {
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {	}
	
}
