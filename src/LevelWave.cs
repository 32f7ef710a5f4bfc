/*
 * Plain data for one wave: a break time and a two-dimensional grid of EnemyType values.
 */
using UnityEngine;

public class LevelWave
{	
	public float WaveBreak;
	public EnemyType[,] WaveArray;
}
