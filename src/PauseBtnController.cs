using UnityEngine;

/// <summary>
/// Forwards pause presses to the scene.
/// </summary>
public class PauseBtnController : MonoBehaviour {
	private SceneController sceneController;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void PauseBtnPressed() {
	}
}
