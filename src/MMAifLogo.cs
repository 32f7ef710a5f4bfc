using UnityEngine;

/// <summary>
/// Logo that rests at y 1.315068.
/// </summary>
public class MMAifLogo : MonoBehaviour {
	private const float yPosition = 1.315068f;
	
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void BringIn(float delay) {}
	
	public void Dismiss() {}
}
