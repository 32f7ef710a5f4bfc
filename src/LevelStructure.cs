/*
 * Partial MonoBehaviour holding a levels ArrayList, a start level, column and wave counters, and
 * level-state flags. Awake runs reloadLevelsIfNecesary.
 */
using UnityEngine;
using System.Collections;


public partial class LevelStructure : MonoBehaviour
{
	public ArrayList levels;
	public int startLevel;
	
	private int currentCol;
	private int currentWaveNumber;
//new
	private bool isLevelOver;
	private bool isLevelsLoaded;
	
	void Awake () {		
    reloadLevelsIfNecesary();
		
	}
	
	public void ResetLevel() {}
//new	
	public void NextLevel() {
    
	}
}
