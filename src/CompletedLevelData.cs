/*
 * Plain data object pairing a level number with its rank before and after a completion; the
 * constructor sets all three values.
 */
using UnityEngine;

public class CompletedLevelData {
	public int levelNumber;
	public LevelRank rankBefore;
	public LevelRank rankAfter;

	public CompletedLevelData(int _levelNumber,
		LevelRank _rankBefore, LevelRank _rankAfter) {
		this.levelNumber = _levelNumber;
		this.rankBefore = _rankBefore;
		this.rankAfter = _rankAfter;
	}
}
