/*
 * Per-enemy component with type and timing settings, state flags and cached components. Awake
 * caches the sprite and collider and sets a one-second death delay. Freeze, which AxeController
 * calls on a hit, loads that delay into waitTime and pauses the sprite. Update then counts
 * waitTime down through UpdateDeath and destroys the object. Unfreeze returns the enemy to Moving
 * and resumes the sprite, which halts the countdown because Update ticks only while Frozen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SuperEnemy : MonoBehaviour {
    //Evenet
    public EnemyEvent enemyEvent;
    public GameObject dafSmashPrefab;
    public GameObject lightningStrikePrefab;
    
    //State Vars
    private bool enemyActive;
    private bool enemyPaused;
    private bool enemyHasWon;
    private bool isAnimatedOnPause;
    private bool shouldSpawnOrb;
    //Enemy Vars    
    private EnemyType enemyType;
    private EnemyState enemyState;
    private float moveSpeed;
    private float jumpWaitTime;
    private float stunTime;
    private float walkTime;
    private float lookAroundTime;
    private float deathTime;
    
    //Time Vars
    private float waitTime;
    private float stunTimeLeft;
    private float helmetTime;

    //Cashed Objects Variables
    private PackedSprite packedSprite;
    private AudioManager audioManager;
    private SceneController sceneController;
    private SpecialEffectManager specialEffectManager;
    private TrophyManager trophyManager;
    /// <summary>
    /// Cached in Awake; IncreaseHitbox scales its size.
    /// </summary>
    private BoxCollider boxCollider;
    
    //----------------------------------------
    // Instance Methods(Public)
    //----------------------------------------
    void Awake() {
    	packedSprite = GetComponent<PackedSprite>();
    	boxCollider = GetComponent<BoxCollider>();
    	// Every Freeze uses this one second, and freezing again restarts the countdown from it.
    	deathTime = 1f;
    }
    void Update() {
    	// Only the Frozen state advances here.
    	if(enemyState == EnemyState.Frozen)
    		UpdateDeath();
    }
    public void PlaceEnemy(EnemyType enemyType, Vector3 spawnPosition, float moveSpeedMultiplier, bool shouldIncreaseColliderSize) {
    	SetVaraibles();
    }
    public void ActivateEnemy() {}
    public void PauseEnemy() {}
    public void ResumeEnemy() {}
    public void SetShouldSpawnOrb(bool value){
    }  
    
    /// <summary>
    /// A hit enemy stops, and dies once it has stood frozen for deathTime.
    /// </summary>
    public void Freeze() {
    	enemyState = EnemyState.Frozen;
    	waitTime = deathTime;
    	packedSprite.Pause();
	}
    
    /// <summary>
    /// waitTime is left as it is, but the next Freeze reloads it, so an interrupted countdown
    /// starts over.
    /// </summary>
    public void Unfreeze() {
    	enemyState = EnemyState.Moving;
    	packedSprite.Resume();
    }
    
    public void IncreaseHitbox(bool increaseHitBox) {
    	// Each true call multiplies the size by 1.5 again: two calls give 2.25 times the original,
    	// and false leaves it unchanged.
    	if(increaseHitBox)
    		boxCollider.size = boxCollider.size * 1.5f;
    }
    
    public void addEnemyEventListener(EnemyEvent ee) {}

    //----------------------------------------
    // Instance Methods(Private)
    //----------------------------------------    
    private void SetVaraibles() {}
    private void SetAnimations() {}
   
    protected void StartMoving() {}

    private void UpdateMove() {}
    private void UpdateJump() {}
    private void UpdateLookAround() {
	}
    
    private void UpdateStun() {}
    private void Stun() {}
    
    private void EnemyDie() {
    	// Destroy takes effect at the end of the frame, so the rest of this frame's code still
    	// runs.
    	Destroy(gameObject);
    }
    private void removeEnemy() {}
    
    //Death
    private void UpdateDeath() {
    	// Example: frozen with waitTime 1, after frames that add up to 1 s waitTime reaches 0 or
    	// less and the enemy is removed; landing exactly on 0 also counts.
    	waitTime -= Time.deltaTime;
    	if(waitTime <= 0)
    		EnemyDie();
    }
	private void SpawnOrb() {}
	
	private void SpawnIceCrash() {}
	
	private void createDafSmash() {}

	private void PlayKillSound() {}

	private void PlayClangSound() {}
	
	private void CheckIfGameOver() {}
	
	//Comparer
	public partial class EnemyComparer : IComparer{}
	
}
