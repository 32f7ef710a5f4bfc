using UnityEngine;

/// <summary>
/// Main-menu grass script.
/// </summary>
public class MMGrass : MonoBehaviour {
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {}	
}
