/// <summary>
/// A frozen enemy has been hit and dies after a moment, unless it is unfrozen.
/// </summary>
public enum EnemyState {
	Moving,
	Frozen
}
