using UnityEngine;

/// <summary>
/// Shine effect script.
/// </summary>
public class MMShineController : MonoBehaviour {
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {}
}
