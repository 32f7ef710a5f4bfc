using UnityEngine;

/// <summary>
/// Short-lived pop-up such as TwoInARow.
/// </summary>
public class MiscPopUpController : MonoBehaviour {
	
	PackedSprite packedSprite;
	// Use this for initialization
	void Awake () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void SetMiscPopUpType(MiscPopUpType miscPopUpType) {
	}
	
	private void RemoveThis() {
	}
}
