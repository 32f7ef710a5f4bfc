/*
 * Static values shared by every scene: the current level, a sound flag, point values, level
 * thresholds, PlayerPrefs key prefixes and a clone list.
 */
using UnityEngine;
using System.Collections;

public static class Generic {
	/// <summary>
	/// Static, so it keeps its value across scene loads for as long as the app runs.
	/// </summary>
	static public int CurrentLevel;
	
	
	//debug
	public const bool ClearSaveDataAtStart = false;
  static public bool SoundOn = false;

	public const int KillPoint = 25;
	public const int MasacreBonus = 1000;
	public const int ComboMultiplier = 100;
	/// <summary>
	/// AxeController scores a plain kill as KillPoint (25), a long shot as KillPoint plus
	/// LongShotPoint (175), and an n-kill combo as n × n × KillPoint.
	/// </summary>
	public const int LongShotPoint = 150;
	/// <summary>
	/// LevelDataManager creates one save record per level, numbered 1 to 32.
	/// </summary>
	public const int NumberOfLevels = 32;
	
	public const int LightningLevel = 2;
	public const int FrostLevel = 10;
	public const int VoodooLevel = 20;
	public const int GoldenMoleLevel = 6;
	
	public const int SurvivalModeUnlock = 15;
	
	public const float DeathPositionX = -4.686677f;
	
	/// <summary>
	/// LevelSaveData builds its keys as this prefix, a field name and the level number, for example
	/// level_score_3.
	/// </summary>
	public const string LevelPreFix = "level_";
	public const string TrophyPrefix = "trophy_";
  public const string TutorialPrefix = "tutorial_";
  public const char StringBreak = '\t';

	static private ArrayList cloneObjects;
	
	static public void AddClone(GameObject go) {}
	
	static public void DestroyClones() {}
}
