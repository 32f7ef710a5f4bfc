using UnityEngine;

/// <summary>
/// Back button handling, with and without the logo.
/// </summary>
public class MMBackBtn : MonoBehaviour {
	
	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	public void BackBtnPress(){}
	
	public void BackBtnPressNoLogo() {}
	
	public void HideCredits(){}
}
