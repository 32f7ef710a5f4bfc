using UnityEngine;

/// <summary>
/// Switches between the main menu, level select and mode select panels.
/// </summary>
public class MMPanelManager : MonoBehaviour {
	private LevelDataManager levelDataManager;
	public UIPanel mainMenuPanel;
	public UIPanel levelSelectPanel;
	public UIPanel modeSelectPanel;
	public MMAifLogo aifLogo;
	public MMGrass grass;
	private bool isFirstUpdate = true;
	
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {}
	
	void Awake() {

	}
}
