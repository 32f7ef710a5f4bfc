/*
 * EnemyBase subclass that adds an inspector jumpWaitTime and a private waitTime, and overrides
 * Unfreeze and the Start, StartMoving and Update hooks.
 */
using UnityEngine;

public class EnemyBag : EnemyBase {
	public float jumpWaitTime;
	private float waitTime;
	
	public override void Unfreeze() {}
	protected override void Start() {}
	protected override void StartMoving() {}	
	protected override void Update() {}
	
	
	private void MoveForward() {
	}	
	
	private void UpdateJump() {
	}

}
