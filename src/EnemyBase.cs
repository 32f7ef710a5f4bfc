/*
 * Base MonoBehaviour for the enemy kinds. It holds per-enemy settings (type, move speed, freeze
 * time, effect prefabs), the current EnemyState, timers, pause and wait flags, cached sprite,
 * audio and scene references, and a single EnemyEvent listener. Subclasses override the virtual
 * Start, Update, StartMoving and Unfreeze; freezing, pause and resume, and the protected death and
 * effect steps are shared.
 */
using UnityEngine;
using System.Collections;

public partial class EnemyBase : MonoBehaviour {
	/// <summary>
	/// AxeController reads this from every enemy it hits. Normal enemies get a larger hitbox.
	/// </summary>
	public EnemyType enemyType;
	public GameObject dafSmashPrefab;
	public GameObject lightningStrikePrefab;
	
	public float MoveSpeed;	
	public float FreezeTime;	
	
	/// <summary>
	/// HideInInspector keeps this public flag out of the inspector while code can still set it.
	/// </summary>
	[HideInInspector]
	public bool movingDown;

	protected EnemyState enemyState;
	
	protected float deathTime;
	protected float timeFrozen;
	
	protected PackedSprite packedSprite;
	protected EnemyEvent enemyEvent;
	
	protected bool isWaiting;
	protected bool isPaused;
	protected bool isUpdating;
	protected bool animatedAtPause;
	protected bool enemyHasWon;
	
	protected AudioManager audioManager;
	protected SceneController sceneController;
	
	/// <summary>
	/// Can only be written from outside, through the ShouldSpawnOrb setter, which has no getter.
	/// </summary>
	private bool shouldSpawnOrb;

	//Properties
	public bool ShouldSpawnOrb { set {this.shouldSpawnOrb = value;}}

        // Use this for initialization
	protected virtual void Start () {}
	
	// Update is called once per frame
	protected virtual void Update () {}
	
	public void SetIsWaiting(bool value) {}
	
	public void Freeze() {
  }
	
	public virtual void Unfreeze() {}	
	
	public void PauseEnemy() {
	}
	
	public void ResumeEnemy() {
	}
	
	private void CheckIfGameOver() {
	}
	
	/// <summary>
	/// Keeps one listener; a second call replaces the first.
	/// </summary>
	public void addEnemyEventListener(EnemyEvent ee) {
		this.enemyEvent = ee;	
	}
	
	protected virtual void StartMoving() {}
	
	protected void SpawnOrb() {}
	
	protected void PlayKillSound() {}

	protected void PlayClangSound() {}
	
	protected void SpawnIceCrash() {}
	
	protected void EnemyDie() {}

	
	protected void UpdateDeath() {
	}
	
	private void createDafSmash() {}

	//Comparer
	public partial class EnemyComparer : IComparer{}	
}
