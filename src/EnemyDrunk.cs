/*
 * EnemyBase subclass holding a y range from −2.16 to 2 and overriding the movement and freeze
 * hooks.
 */
using UnityEngine;

public class EnemyDrunk : EnemyBase {
	private float minSpawnPosY = -2.16f;
	private float maxSpawnPosY = 2f;

	public override void Unfreeze() {}
	protected override void Start() {}
	protected override void StartMoving() {}	
	protected override void Update() {}
	
	private void MoveForward() {}
}
