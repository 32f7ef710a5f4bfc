using UnityEngine;

/// <summary>
/// Holds both survival buttons, locked and unlocked.
/// </summary>
public class MMModePanelManager : MonoBehaviour {
	public GameObject SurvivalUnlockedBtn;
  public GameObject SurvivalLockedBtn;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
}
