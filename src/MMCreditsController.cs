using UnityEngine;

/// <summary>
/// Credits panel script.
/// </summary>
public class MMCreditsController : MonoBehaviour {
	// Use this for initialization
	void Start () {		
	}
	
	// Update is called once per frame
	void Update () {	
	}
}
