using UnityEngine;
using System.Collections;

/// <summary>
/// Owns the enemy and wave pools, spawning, and the freeze, lightning and voodoo effects.
/// </summary>
public class EnemyManager : MonoBehaviour {
	private SceneController sceneController;
	private SpecialEffectManager specialEffectManager;
	private AudioManager audioManager;

	//Spawning Enemies arguments
	private int sizeOfEnemyPool;
	private ArrayList enemyPool;
	
	private int sizeOfWavePool;
	private ArrayList wavePool;
	
	public GameObject wavePrefab;
	public GameObject superEnemyPrefab;
	public GameMessageController gameMessageController;
	public GameObject SnowBackground;
	
	//Lightning Strike
	private int numEnemyToLightningsStrike;
	
	//Frozen
	private float freezeTime;
	private float timeFrozen;
	
	//Voodoo
	private bool isVoodoo;
	private float voodooTime;
	private float timeInVoodoo;
	
	public LevelStructure levelStructure;
	
	//Enemy lists
	private ArrayList enemyGameObjects;
	//wave variables
	private GameObject curWaveGameObject;
	private ArrayList waveArray;
	
	//new
	/*things I use to be able to alter the waves by level, when it stops, etc.*/
	private bool levelIsOver;
	
	private float spawnTime;
	
	private bool isSpawning;
	
	/// <summary>
	/// Spawning starts at x 6, with y between -2.16 and 2, the same y range EnemyDrunk uses.
	/// </summary>
	private float startSpawnPosX = 6f;
	private float minSpawnPosY = -2.16f;
	private float maxSpawnPosY = 2f;
	
	
	/*The Golden Mole settings*//////////////////////////////////////////////////////////////////////
		public GameObject goldenMole;
		/// <summary>
		/// Index of the wave that carries the golden mole.
		/// </summary>
		private int waveWithGoldenMole;
	////////////////////////////////////////////////////////////////////////////////////////////
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	public void StartSpawning() {
	}
	//new
	public void StopSpawning() {
	}
	
	public void ResetLevel() {}//not in its current state
	
	public void enemyKilled(GameObject enemy) {
	}
//new	
	public void CleanUp() {
	}
	
	public void LightningStrike() {
	}
	
	public void Freeze() {
	}
	
	/// <summary>
	/// withflash selects whether a flash plays on unfreezing.
	/// </summary>
	public void Unfreeze(bool withflash) {
	}
	
	public void Voodoo() {
	}
	
	public void UnVoodoo(bool withFlash) {
	}
//end

	public void PauseEnemies() {
	}
	
	public void ResumeEnemies() {
	}
	
	//load the levels from the level prefab
	private void initLevel() {
	}
	
	//build the list for each wave
	private void createWaves() {
	}
}
