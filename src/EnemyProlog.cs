using UnityEngine;

/// <summary>
/// Scripted enemy for the prolog.
/// </summary>
public class EnemyProlog : MonoBehaviour {
	public GameObject dafSmash;
	private PackedSprite packedSprite;

	// Use this for initialization
	void Start () {
		packedSprite = GetComponent<PackedSprite>();
	}
	
	// Update is called once per frame
	void Update () {	}
	
	public void WalkIn() {
	
	}
	
	/// <summary>
	/// Stops the enemy before playing animation 2.
	/// </summary>
	public void Die() {
		TurnAndStop();
		packedSprite.PlayAnim(2);
	}
	
	private void TurnAndStop() {
	}
}
