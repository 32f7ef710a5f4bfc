using UnityEngine;

/// <summary>
/// Bounce effect for buttons, plus the credits trigger.
/// </summary>
public class GUIBounceButton : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	

	public void BounceBtn(){}
	
	public void ShowCredits() {}
}
