using UnityEngine;

/// <summary>
/// A trophy is earned once its PlayerPrefs key holds 1.
/// </summary>
public class TrophyManager : MonoBehaviour {
	public const string tenKillInARowTrophyName = Generic.TrophyPrefix + "ten_kills_in_a_row";
	public const string hundredKillsOverallTrophyName = Generic.TrophyPrefix + "hundred_kills_overall";
}
