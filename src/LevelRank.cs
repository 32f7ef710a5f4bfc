/// <summary>
/// Stored as its int value by LevelSaveData.
/// </summary>
public enum LevelRank {
	BRONZE,
	SILVER,
	GOLD
}
