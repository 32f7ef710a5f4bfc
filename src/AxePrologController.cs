using UnityEngine;

/// <summary>
/// Holds only a shadow reference; the script has no behaviour.
/// </summary>
public class AxePrologController : MonoBehaviour {
	public GameObject AxeShadow;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

	}

}
