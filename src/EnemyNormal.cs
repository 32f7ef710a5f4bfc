/*
 * EnemyBase subclass that overrides the Start, Update, StartMoving and Unfreeze hooks and adds a
 * private MoveForward step.
 */
using UnityEngine;

public class EnemyNormal : EnemyBase {
	public override void Unfreeze() {}
	protected override void Start() {}
	protected override void Update() {}
	protected override void StartMoving() {}
	
	private void MoveForward() {}
}
