using UnityEngine;

/// <summary>
/// Handed the enemy that fires it.
/// </summary>
public delegate void EnemyEvent(GameObject enemy);
