using UnityEngine;

/// <summary>
/// Main-menu audio that survives scene loads.
/// </summary>
public class MMAudioManager : MonoBehaviour {
	bool isFirstUpdate = true;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// DontDestroyOnLoad runs on the first Update, not in Start.
		if(isFirstUpdate) {
			isFirstUpdate = false;
			DontDestroyOnLoad(this);
		}
	}
	
	public void TurnSoundOff() {
	}
	
	public void TurnSoundOn() {
	}
	public void KillAllSounds() {}
}
