/*
 * Tests LevelDataManager against levels stored through LevelSaveData: each test first resets every
 * level to not completed with bronze rank, saves the case it needs, then builds the manager
 * through the engine. The tests check the counts GetLevelInformation reports and what
 * ClearLevelData leaves behind.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The LevelDataManager made on an engine object, over levels saved as LevelSaveData saves them.
/// Every level starts not completed.
/// </summary>
public class LevelDataManagerTests {
	public LevelDataManagerTests() {
		// Levels run from 1 to NumberOfLevels inclusive.
		for(int level = 1; level <= Generic.NumberOfLevels; level++) {
			Save(level, false, LevelRank.BRONZE);
		}
	}
	
	private static void Save(int level, bool completed, LevelRank rank) {
		LevelSaveData levelSaveData = new LevelSaveData(level);
		levelSaveData.IsCompleted = completed;
		levelSaveData.LevelRank = rank;
		levelSaveData.Save();
	}
	
	private static LevelDataManager Load() {
		GameObject go = new GameObject("LevelDataManager");
		LevelDataManager levelDataManager = go.AddComponent<LevelDataManager>();
		// Tests call this only after their saves, so the manager starts from those values.
		Engine.Load(go);
		return levelDataManager;
	}
	
	[Fact]
	public void SavedLevelsAreCountedByRank() {
		Save(1, true, LevelRank.GOLD);
		Save(2, true, LevelRank.SILVER);
		Save(3, true, LevelRank.BRONZE);
		int cleared, silver, gold;
		Load().GetLevelInformation(out cleared, out silver, out gold);
		// Three completed levels give 3 cleared; gold and silver each count once, bronze in
		// neither, in the order cleared, silver, gold.
		Assert.Equal(new[] {3, 1, 1}, new[] {cleared, silver, gold});
	}
	
	[Fact]
	public void ALevelNotCompletedIsNotCountedWhateverRankItsKeysHold() {
		// Only the rank key of level 4 is written, so its completed state stays false from the
		// constructor.
		PlayerPrefs.SetInt(Generic.LevelPreFix + "rank_4", (int) LevelRank.GOLD);
		int cleared, silver, gold;
		Load().GetLevelInformation(out cleared, out silver, out gold);
		Assert.Equal(new[] {0, 0, 0}, new[] {cleared, silver, gold});
	}
	
	[Fact]
	public void ClearLevelDataLeavesEveryLevelNotCompletedInMemoryAndInPlayerPrefs() {
		Save(1, true, LevelRank.GOLD);
		Save(5, true, LevelRank.SILVER);
		LevelDataManager levelDataManager = Load();
		levelDataManager.ClearLevelData();
		Assert.All(levelDataManager.levelSaveDataArray, levelSaveData => Assert.False(levelSaveData.IsCompleted));
		for(int level = 1; level <= Generic.NumberOfLevels; level++) {
			// Each level's stored completed key must read 0, not just the in-memory array.
			Assert.Equal(0, PlayerPrefs.GetInt(Generic.LevelPreFix + "completed_" + level));
		}
	}
}
