/*
 * Holds one wave's break time and its enemies in an untyped ArrayList.
 */
using UnityEngine;
using System.Collections;

public class WaveController : MonoBehaviour {
  public float waveBreak;
  public ArrayList enemiesInWave;
  
  void Start() {}
  void Update() {}
}
