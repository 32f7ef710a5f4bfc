/*
 * Keeps at most one line and one axe alive and runs the throw cycle from Update. When neither
 * exists and throwing is allowed, it spawns a line anchored at the character. Mouse press and
 * release then start and stop drawing. The line's drawn callback spawns the axe, drops the line
 * reference and plays the throw sound. The axe's finished callback clears the axe reference so the
 * next line can be made. Pause, resume and CleanUp halt this cycle and pass the call on to
 * whichever line or axe exists.
 */
using UnityEngine;

public class AxeManager : MonoBehaviour {
	
	public Transform AxePrefab;
	public Transform LineRendererPrefab;
	public Transform MainCharacterPrefab;
	public int MaxLines;
	public GameObject FirePlace;
	public GameObject GoldenMole;
	
	private LineController lineController;
	private AxeController axeController;
	private bool isPaused;
	/// <summary>
	/// Starts false, so no line is spawned until AllowAxeThrow is called.
	/// </summary>
	private bool allowThrow;
	
	private SceneController sceneController;
	private AudioManager audioManager;

	// Use this for initialization
	void Start () {
		sceneController = GameObject.FindWithTag("SceneController").GetComponent<SceneController>();
		audioManager = GameObject.FindWithTag("AudioManager").GetComponent<AudioManager>();
		
		// The fireplace sits 0.12 below the character and 0.1 further back in z.
		FirePlace.transform.position = new Vector3(MainCharacterPrefab.position.x,
			MainCharacterPrefab.position.y-0.12f,MainCharacterPrefab.position.z+0.1f);
		
	}
	
	
	// Update is called once per frame
	void Update () {	
		if(isPaused)
			return;
		
		if(lineController == null && axeController == null && allowThrow) {
			//if the line and axe haven't been created then create them.
			CreateNewLine();
		}
		else if(lineController != null && axeController == null) {
			// Each button edge returns at once, so if a press and a release arrive in the same
			// frame, only the line start happens.
			if(Input.GetMouseButtonDown(0)) {
				lineController.StartLine();
				return;
			}
			if(Input.GetMouseButtonUp(0)) {
				lineController.StopLine();
				return;
			}
		}
	}
	
	/// <summary>
	/// Leaves isPaused true, so Update does nothing until ResumeAxes. The objects are destroyed
	/// without firing the axe's finished callback.
	/// </summary>
	public void CleanUp() {
			this.audioManager.Mute();
			isPaused = true;
			if(lineController!=null) {
				Destroy(lineController.gameObject);
				lineController = null;
			}
			if(axeController!=null) {
				Destroy(axeController.gameObject);
				axeController = null;
			}
				
	}
	
	/// <summary>
	/// Stopping the line either hands it on through its drawn callback or destroys it, depending on
	/// its vertex count.
	/// </summary>
	public void PauseAxes() {
		isPaused = true;
		if(lineController!=null)
			lineController.StopLine();
		if(axeController!=null)
			axeController.PauseAxe();
	}
	
	public void ResumeAxes() {
		isPaused = false;
		if(axeController!=null)
			axeController.ResumeAxe();
	}
	
	public void AllowAxeThrow() {
		allowThrow = true;
	}
	
	public void DontAllowAxeThrow() {
		allowThrow = false;
	}
	
	private void CreateNewLine() {
		GameObject go = ((GameObject) Instantiate(this.LineRendererPrefab.gameObject));
		// The line sits at z −2.
		go.transform.position = new Vector3(go.transform.position.x,go.transform.position.y,-2.0f);
		lineController = go.GetComponent<LineController>();
		lineController.SetFirstVertex(this.MainCharacterPrefab.position);
		// CreateNewAxe runs when the line reports it has been drawn.
		lineController.AddLineDrawnListener(this.CreateNewAxe);
	}
	
	/// <summary>
	/// Reads the line from lineController before the reference is cleared below.
	/// </summary>
	private void CreateNewAxe(GameObject gameObject) {
		axeController = ((GameObject) Instantiate(this.AxePrefab.gameObject)).GetComponent<AxeController>();
		axeController.StartAxe(lineController.gameObject, this.MainCharacterPrefab.position);
		axeController.AddOnFinnishedListener(this.AxeFinnished);
		// The axe goes to z −3.5, a different depth from the line's −2.
		axeController.transform.position = new Vector3(axeController.transform.position.x,
			axeController.transform.position.y,-3.5f);
		
		foreach(Transform child in axeController.transform) {
			child.gameObject.particleSystem.renderer.sortingLayerName = "Foreground";
		}
		axeController.transform.position = new Vector3(axeController.transform.position.x
				,axeController.transform.position.y,-3.5f);
		// Overrides the offset StartAxe computed, so the axe follows the line at its exact height.
		axeController.yOffset = 0;
		lineController = null;
		// The new axe takes on the manager's current pause state.
		if(!isPaused)
			axeController.ResumeAxe();
		else
			axeController.PauseAxe();
		FirePlace.particleSystem.startSize=0.3f;
		this.audioManager.PlayAxeThrow();
	}
	
	/// <summary>
	/// Clearing the reference lets Update build the next line. The ready sound is skipped while
	/// paused.
	/// </summary>
	private void AxeFinnished(GameObject gameObject) {
	if(!isPaused)
		this.audioManager.PlayAxeReady();
		axeController = null;
	}
}
