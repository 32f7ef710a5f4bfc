/// <summary>
/// The kinds of enemy, one for each enemy class.
/// </summary>
public enum EnemyType {
	Normal,
	Bag,
	Drunk,
	Helmet,
	Shield,
	Tree
}
