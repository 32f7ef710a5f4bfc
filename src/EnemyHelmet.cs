/*
 * EnemyBase subclass with three inspector durations (stun, walk, look-around), each paired with a
 * private time-left field. Private move, look-around and stun steps sit behind the overridden
 * hooks.
 */
using UnityEngine;

public class EnemyHelmet : EnemyBase {
	public float stunTime;
	private float stunTimeLeft;
	
	public float walkTime;
	private float walkTimeLeft;
	
	public float lookAroundTime;
	private float lookAroundTimeLeft;
	
	public override void Unfreeze() {}
	
	protected override void Start() {}
	protected override void StartMoving() {}
	protected override void Update() {}

	private void MoveForward() {
	}
	
	private void UpdateLookAround() {
	}
	
	private void UpdateStun() {}
	private void Stun() {}
}
