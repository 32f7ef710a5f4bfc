/*
 * Component wired to three inspector objects, each with a matching PackedSprite field, plus a
 * SceneController reference, show timing and flags, and a TextMesh. ShowScorePopUp takes a kill
 * count.
 */
using UnityEngine;

public class ComboPopUp : MonoBehaviour {
	public GameObject KillsTens;
	public GameObject KillsOnes;
	public GameObject InARow;
	
	private PackedSprite packedTens;
	private PackedSprite packedOnes;
	private PackedSprite packedInARow;
	
	private SceneController sceneController;
	private float showTime;
	private bool isDisapearing;
	private bool isShowing;
	private TextMesh survivalScoreTextMesh;
	
	void Awake() {}
	// Update is called once per frame
	void Update () {}
	
	public void ShowScorePopUp(int kills) {
	}
	
	private void RemoveScorePopUp() {	}
}
