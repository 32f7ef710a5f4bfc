using UnityEngine;

/// <summary>
/// Sound toggle on the main menu.
/// </summary>
public class MMToggleSoundController : MonoBehaviour {
	
	private UIStateToggleBtn toggleBtn;
	private MMAudioManager audioManager;
	private bool firstUpdate = false;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Sets a flag on the first Update so one-time work can run after every Start.
		if(!firstUpdate) {
			firstUpdate = true;
		}
	}
	
	public void ToggleBtnPressed() {
	}
}
