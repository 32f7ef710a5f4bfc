/*
 * EnemyBase subclass with an inspector stunTime and a private stunTimeLeft, overriding the hooks
 * and adding private move and stun steps.
 */
using UnityEngine;

public class EnemyTree : EnemyBase {
	public float stunTime;
	private float stunTimeLeft;
	
	public override void Unfreeze() {}
	
	protected override void Start() {}
	protected override void StartMoving() {}
	protected override void Update() {}

	private void MoveForward() {
	}
	
	private void UpdateStun() {}
	private void Stun() {}
}
