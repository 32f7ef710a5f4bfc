using UnityEngine;

/// <summary>
/// Starts survival mode.
/// </summary>
public class MMSurvivalModeBtnController : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	public void SurvivalModeBtnPress() {}
	
	private void StartGame() {}
}
