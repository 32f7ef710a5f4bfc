/*
 * Mirrors one level's saved results and moves them to and from PlayerPrefs under keys built from
 * the level prefix, a field name and the level number. The completed flag is read and written
 * every time; the other fields only when it is set.
 */
using UnityEngine;

public class LevelSaveData {
	public int LevelNumber;
	public LevelRank LevelRank;
	public int Score;
	public int EnemiesKilled;
	public int BestCombo;
	public int AxeThrows;
	public bool IsCompleted;
	
	public LevelSaveData(int levelNumber) {
		this.LevelNumber = levelNumber;
	}
	
	
	public void Load() {
		// Any stored value other than 1, including a missing key (read as 0), counts as not
		// completed.
		this.IsCompleted = PlayerPrefs.GetInt(Generic.LevelPreFix + "completed_" + LevelNumber) == 1 ? true: false;
		// Returning early leaves the other fields at their earlier in-memory values.
		if(!this.IsCompleted)
			return;
		
		// The rank is stored as its int value, so reordering LevelRank would change how saved
		// ranks load.
		this.LevelRank= (LevelRank) PlayerPrefs.GetInt(Generic.LevelPreFix + "rank_" + LevelNumber);
		this.Score = PlayerPrefs.GetInt(Generic.LevelPreFix + "score_" + LevelNumber);
		this.EnemiesKilled= PlayerPrefs.GetInt(Generic.LevelPreFix + "killed_" + LevelNumber);
		this.BestCombo= PlayerPrefs.GetInt(Generic.LevelPreFix + "combo_" + LevelNumber);
		this.AxeThrows= PlayerPrefs.GetInt(Generic.LevelPreFix + "throws_" + LevelNumber);
	}
	
	
	public void Save() {
		PlayerPrefs.SetInt(Generic.LevelPreFix + "completed_" + LevelNumber, IsCompleted?1:0);
		if(!this.IsCompleted)
			return;

		PlayerPrefs.SetInt(Generic.LevelPreFix + "rank_" + LevelNumber, (int) LevelRank);
		PlayerPrefs.SetInt(Generic.LevelPreFix + "score_" + LevelNumber, Score);
		PlayerPrefs.SetInt(Generic.LevelPreFix + "killed_" + LevelNumber, EnemiesKilled);
		PlayerPrefs.SetInt(Generic.LevelPreFix + "combo_" + LevelNumber, BestCombo);
		PlayerPrefs.SetInt(Generic.LevelPreFix + "throws_" + LevelNumber, AxeThrows);
		// When LevelDataManager saves all records in ascending order, each completed level
		// overwrites this key. It ends up holding the highest completed level number.
		PlayerPrefs.SetInt("Last_completed_level", this.LevelNumber);
	}
	
	/// <summary>
	/// Only the flag changes; the numbers stay in memory and in PlayerPrefs until they are
	/// overwritten.
	/// </summary>
	public void Clear() {
		this.IsCompleted = false;
	}
}
