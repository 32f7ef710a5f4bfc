public partial class SuperEnemy {
	public partial class EnemyComparer : EnemyBase.EnemyComparer {}
}
