/*
 * Component with a 3-second time constant and a starting score of 1000, a live score and remaining
 * time, a score TextMesh, a state, a border Rect and pause flags. It is controlled through
 * PauseMole, ResumeMole, PlaceAndPopup and Hide.
 */
using UnityEngine;

public class GoldenMoleController : MonoBehaviour {
	
	private const float deathTime = 3f;
	private const int startScore = 1000;
	private int score;
	private AudioManager audioManager;
	private PackedSprite packedSprite;
	private TextMesh scoreText;
	private GoldenMoleState goldenMoleState;
	private Rect goldenMoleBorder;
	
	private float timeLeft;
	
	private bool isAnimatedOnPause;
	private bool molePaused;
	
	// Use this for initialization
	void Awake() {
	}
	
	void Start() {
	}
	
	// Update is called once per frame
	void Update() {
	}
	
	public void PauseMole() {
	}
	
	public void ResumeMole() {
	}
	
	public void PlaceAndPopup() {
	}
	
	public void Hide() {
	}
	
	
	private void RemoveFromScreenWithCloud() {
	}
	
	private void RemoveFromScreen() {
	}
}
