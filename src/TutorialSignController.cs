/*
 * Component for a tutorial sign. It holds an illustration prefab, header and text objects with
 * their TextMesh and PackedSprite fields, cached scene and audio references, and a TutorialData
 * array passed in through SetTutorialStrings with an index into it. Private steps move to the next
 * entry, show its illustration and text, handle the continue button and destroy the sign.
 */
using UnityEngine;

public class TutorialSignController : MonoBehaviour {
	//gui game objects
	public GameObject TutorialIllustrationPrefab;
	public GameObject TutorialHeaderGameObject;
	public GameObject TutorialTextGameObject;
	
	//cached object & variables
	private SceneController sceneController;
  private AudioManager audioManager;
	private TextMesh tutorialHeaderMesh;
	private TextMesh tutorialTextMesh;
	private PackedSprite illustrationPackedSprite;
	
	private TutorialData[] tutorialDataArray; 
	private int currentTutorialNumber;

	
	// Use this for initialization
	void Start () {	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void SetTutorialStrings(TutorialData[] _tutorialDataArray) {}
	
	private void ShowNextTutorial() {
	}
	
	private void ShowNewIllustrationAndText(bool first) {
	}
	
	private void ContinueBtnPressed() {
    
	}
	
	private void DestroyTutorialSign() {
	}
}
