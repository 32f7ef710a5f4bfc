using UnityEngine;

/// <summary>
/// Handles presses on the locked survival button.
/// </summary>
public class MMLockedSurvivalModeScript : MonoBehaviour {
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	public void SurvivalModeBtnPress() {}
}
