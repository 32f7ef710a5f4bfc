using UnityEngine;

/// <summary>
/// Shows the level number before play starts.
/// </summary>
public class GetReadyController : MonoBehaviour {
	TextMesh levelTextMesh;
	SceneController sceneController;
	
	private float disapearTime;
	private bool isDisapearing;
	
	private string levelString;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void SetLevel(int levelNo) {}
	
	private void RemoveGetReadySign() {}
	
	private void PlayTrumpet() {
	}
}
