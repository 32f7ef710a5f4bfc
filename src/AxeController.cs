/*
 * Drives one thrown axe from launch to removal as a per-frame state machine. StartAxe binds the
 * axe to the drawn line object and sets Throw, where the axe lerps from vertex to vertex. At the
 * last vertex it gets a physics impulse along the line's start-to-end direction and enters Flying,
 * where a short raycast on the Enemies layer looks for a hit. A hit freezes the enemy, records its
 * type, plays a kill sound and moves to Killed, which scores the kill and, unless voodoo is on,
 * schedules destruction of the axe and line. Leaving the camera view or returning to the parent
 * ends the axe through StopAxe, which calls the listener given to AddOnFinnishedListener.
 */
using UnityEngine;
using System.Collections;

public class AxeController : MonoBehaviour {
	
	/// <summary>
	/// The LineRenderer object drawn by the player. Its vertices are the throw path, and it is
	/// destroyed together with the axe.
	/// </summary>
	private GameObject lineObject;
	public GameObject AxeShadow;
	/// <summary>
	/// Index of the line vertex the axe is moving toward during Throw. It starts at 0, the vertex
	/// placed at the character.
	/// </summary>
	private int currentPosition;
	/// <summary>
	/// Seconds since the current lerp target was chosen. Throw resets it to 0 on each vertex
	/// change, and ReturnAxe keeps adding to it.
	/// </summary>
	private float currentLerpTime;
	/// <summary>
	/// Scales both the Throw lerp rate (times 4) and the size of the launch impulse.
	/// </summary>
	public float throwPower;
	/// <summary>
	/// Added to each target's y during Throw so the axe follows the line at this height above it.
	/// AxeManager sets it to 0 right after StartAxe.
	/// </summary>
	public float yOffset;
	private AxeState axeState;
	/// <summary>
	/// When true, a hit unfreezes the enemy and keeps the axe instead of destroying it.
	/// </summary>
	private bool isVoodoo;
	/// <summary>
	/// Set false in Start. While true, the DoNothing state runs ReturnAxe every frame.
	/// </summary>
	private bool axeReturning;
	/// <summary>
	/// Called by StopAxe(true). Only one listener is held.
	/// </summary>
	private AxeEvent axeFinnishedEvent;
	private PackedSprite packedSprite;
	private SceneController sceneController;
	private AudioManager audioManager;
	public GameObject MiscPopUpPrefab;
	public GameObject ClangPrefab;
	public GameObject FirePlace;
	public GameObject GoldenMole;
	
	//point variables
	private SuperEnemy lastHitEnemy;
	/// <summary>
	/// Raycast mask for Flying; Start sets it to the single bit of the Enemies layer.
	/// </summary>
	private int layerMask;
	
	/// <summary>
	/// Hits counted by this axe instance, checked against 100 in UpdateTrophies.
	/// </summary>
	private int overAllKill;
	
	/// <summary>
	/// Raised once per non-voodoo kill handled in Killed. It drives the combo score and the
	/// ten-in-a-row trophy.
	/// </summary>
	private int killInARow;
	private int bestInARow;
		
	/// <summary>
	/// Time.time of the first hit in the current streak, which CalculateScore compares against
	/// killLimit.
	/// </summary>
	private float lastKill;
	private float lastCloseOne;
	/// <summary>
	/// Window in seconds used by CalculateScore: a lone kill whose hit time is more than 1 s old
	/// when scored earns nothing.
	/// </summary>
	private float killLimit = 1f;
	
	/// <summary>
	/// Positions of recent single kills at x ≥ 3, kept to at most two, for the TwoInARow popup
	/// check.
	/// </summary>
	private System.Collections.ArrayList lastKillPositions;
	/// <summary>
	/// Types of the enemies this axe hit, in hit order. Its count picks the sword or burn sound.
	/// </summary>
	private System.Collections.ArrayList killedEnemyTypesArray;
	
	private bool isPaused;
	private bool isWaiting;
	private int updateCount;
	
	// Use this for initialization
	void Start () {
		// Both lookups expect a tagged object with the component; otherwise GetComponent runs on
		// null and Start throws.
		sceneController = GameObject.FindWithTag("SceneController").GetComponent<SceneController>();
		audioManager = GameObject.FindWithTag("AudioManager").GetComponent<AudioManager>();
		
		packedSprite = gameObject.GetComponent<PackedSprite>();
		
		// The axe stays invisible until StartAxe turns it white.
		packedSprite.SetColor(Color.clear);
		overAllKill = 0;
		killInARow=0;
		killedEnemyTypesArray = new System.Collections.ArrayList();
		lastKillPositions= new System.Collections.ArrayList();
		lastKill=0;
		bestInARow=0;
		axeReturning = false;
		// Shifting 1 by the layer index gives a mask that matches only the Enemies layer.
		layerMask = 1 << LayerMask.NameToLayer("Enemies");
		
	}
	
	/// <summary>
	/// Expects lineObject to carry a LineRenderer with at least one vertex.
	/// </summary>
	public void StartAxe(GameObject lineObject, Vector3 mainCharacterPosition) {
		this.lineObject = lineObject;
		// Fetched again here because AxeManager calls StartAxe right after Instantiate, before
		// Start has run.
		if(packedSprite == null)
			packedSprite = gameObject.GetComponent<PackedSprite>();
		this.axeState = AxeState.Throw;
		this.packedSprite.SetColor(Color.white);
		this.packedSprite.PlayAnim(0);
		// Starts 0.175 above the character and keeps the axe's own z.
		this.transform.position = new Vector3(mainCharacterPosition.x,
			mainCharacterPosition.y+0.175f, this.transform.position.z);
		// Example: with the axe at y 1.175 and the first vertex at y 1.0, yOffset is 0.175.
		this.yOffset = this.transform.position.y - 
			this.lineObject.GetComponent<LineRenderer>().GetPosition(0).y;
	}
	
	// Update is called once per frame
	void Update () {
		// Counts frames. When isWaiting is set, the second or later counted frame calls ResumeAxe
		// and resets the count.
		updateCount++;
		if(isWaiting && updateCount>1) {
			ResumeAxe();
			updateCount = 0;
		}
		
		// This check comes after the resume step, so a waiting axe can unpause itself on this
		// frame.
		if(isPaused)
			return;
		
		switch(axeState) {
			case AxeState.Idle:
				break;
			
			case AxeState.Throw:
				//lerp axe through the slingshot
				currentLerpTime += Time.deltaTime;
				// The lerp factor grows with elapsed time and Lerp clamps it at 1. With throwPower
				// 2 the factor is 8 × t, so the axe snaps onto the target after 0.125 s.
				Vector3 position = lineObject.GetComponent<LineRenderer>().GetPosition(this.currentPosition);
				this.transform.position = new Vector3(Mathf.Lerp(this.transform.position.x, position.x, currentLerpTime*throwPower*4),
					Mathf.Lerp(this.transform.position.y, position.y+yOffset, currentLerpTime*throwPower*4),
					Mathf.Lerp(this.transform.position.z, position.z, currentLerpTime*throwPower*4));

				// While a later vertex exists, the target moves on once the axe is within 0.25
				// units of the current one.
				if((this.currentPosition+1) < lineObject.GetComponent<LineRenderer>().GetVertexCount()) {
					if(Vector3.Distance(this.transform.position, this.lineObject.GetComponent<LineRenderer>().GetPosition(this.currentPosition)) < 0.25) {
						currentLerpTime = 0;
						this.currentPosition++;
					}
				
				} else {
					// Launch direction is the last vertex minus the first, using x and y only.
					// Example: first (−4, 0) and last (2, 3) give (6, 3), which normalizes to
					// about (0.894, 0.447).
					Vector3 direction = new Vector3((this.lineObject.GetComponent<LineRenderer>().GetPosition(this.lineObject.GetComponent<LineRenderer>().GetVertexCount()-1).x - 
						this.lineObject.GetComponent<LineRenderer>().GetPosition(0).x), (this.lineObject.GetComponent<LineRenderer>().GetPosition(this.lineObject.GetComponent<LineRenderer>().GetVertexCount()-1).y - 
					 	this.lineObject.GetComponent<LineRenderer>().GetPosition(0).y),0);
					Vector3 n = direction.normalized;
					// The state changes before the impulses are applied, so the next frame runs
					// Flying.
					axeState = AxeState.Flying;
					foreach(Transform child in this.transform) {
						// Children get the same impulse so the particle trail stays with the axe.
						child.gameObject.rigidbody.AddForce(new Vector3(n.x*(throwPower),(n.y*throwPower),0),ForceMode.Impulse);
					}
					
					// The impulse size equals throwPower, so the resulting speed is throwPower
					// divided by the rigidbody's mass.
					this.rigidbody.AddForce(new Vector3(n.x*(throwPower),(n.y*throwPower),0),ForceMode.Impulse);
				}
				break;
				
			case AxeState.Flying:
				//fade in anim
				if(!packedSprite.isPlaying())
					packedSprite.PlayAnim(1);
				foreach(Transform child in this.transform) {
					// Faster axes get shorter-lived particles. At speed 4 the lifetime is 1 / (4 ×
					// 0.5) = 0.5 s.
					child.gameObject.particleSystem.startLifetime = 1/(this.rigidbody.velocity.magnitude*0.5f);
				}
				foreach(Transform child in this.transform) {
					// At speed 4 the trail emits 8 particles per second.
					child.gameObject.particleSystem.emissionRate = this.rigidbody.velocity.magnitude*2;
				}
				if(axeState == AxeState.Flying) {
					RaycastHit hit;
					// The ray points along the current velocity and reaches 0.3 units, so it finds
					// enemies just ahead of the axe rather than beside it.
					Ray ray = new Ray(transform.position, rigidbody.velocity.normalized);
					
					if(Physics.Raycast(ray, out hit, 0.3f, layerMask)) {
						if(lastHitEnemy==null || lastHitEnemy.GetInstanceID() != hit.collider.gameObject.GetInstanceID()) {
							// The hit object must carry both SuperEnemy and EnemyBase; if
							// EnemyBase is missing, the next line throws.
							lastHitEnemy = hit.collider.gameObject.GetComponent<SuperEnemy>();
							
							killedEnemyTypesArray.Add(lastHitEnemy.gameObject.GetComponent<EnemyBase>().enemyType);
							lastHitEnemy.Freeze();
							// Only Normal enemies get their box collider scaled by 1.5 through
							// IncreaseHitbox.
							if(lastHitEnemy.gameObject.GetComponent<EnemyBase>().enemyType == EnemyType.Normal)
								lastHitEnemy.IncreaseHitbox(true);
		
							// This axe's first hit uses the sword pool and later hits use the burn
							// pool.
							if(killedEnemyTypesArray.Count>1)
								this.audioManager.KillEnemyBurn();
							else
								this.audioManager.KillEnemySword();								
							
							overAllKill++;
							// A streak's start time is stamped only while no kill has been counted
							// yet.
							if(killInARow == 0) {
								lastKill = Time.time;
							}
							// Killed first waits for the current animation to end, then scores and
							// cleans up.
							axeState = AxeState.Killed;

						}
					} else {
						// An axe that leaves the camera's view has missed.
						Vector3 viewPoint = Camera.main.WorldToViewportPoint(transform.position);
						if(viewPoint.x < 0 || viewPoint.x > 1 || viewPoint.y < 0 || viewPoint.y > 1)
							StopAxe(true);
					}
				}
				break;
			case AxeState.Killed:

				// Returns while the current animation still plays, so the rest runs on the first
				// frame after it ends. Every branch below leaves the state at DoNothing, so this
				// block runs once.
				if(packedSprite.isPlaying()) 
					return;
				else
					packedSprite.PlayAnim(3);	
				if(!isVoodoo && lastHitEnemy !=null) {
					//if an enemy is hit the axe must disapear i dont want it to return
					foreach(Transform child in this.transform) {
						// Setting emission to zero lets the trail die out while the axe sits on
						// the enemy.
						child.gameObject.particleSystem.emissionRate = 0;
					}
					killInARow++;
					// The axe is parked 0.3 right of and 0.3 below the enemy, 0.1 further back in
					// z. It is destroyed after 1.1 s and the line after 0.5 s.
					transform.position=new Vector3(lastHitEnemy.transform.position.x+0.3f,lastHitEnemy.transform.position.y-0.3f,lastHitEnemy.transform.position.z+0.1f);
					Destroy(this.gameObject, 1.1f);
					Destroy(this.lineObject, 0.5f);
					axeState = AxeState.DoNothing;
					//update the score
					CalculateScore();
					if(killInARow == 1) {
						if(lastKillPositions.Count == 1) {
							lastKillPositions.Clear();
						}
					} else {
						if(lastKillPositions.Count == 2) {
							lastKillPositions.RemoveAt(0);
						}
					}
					if(killInARow>1) {
						ShowComboPopUp(killInARow);
					}
					// Only kills at x ≥ 3 are remembered for the two-in-a-row check; any other
					// kill clears the list.
					if(killInARow ==1 && this.transform.position.x >= 3) {
						lastKillPositions.Add(this.transform.position);
						float lastLongShotKill = 0;
						// Needs exactly two stored positions that lie 3 to 5 units apart.
						if(lastKillPositions.Count == 2 && Vector3.Distance(transform.position, ((Vector3)lastKillPositions[0])) >= 3 && Vector3.Distance(transform.position, ((Vector3)lastKillPositions[0])) <=5) {
							lastKillPositions.Clear();
							// The popup also needs the axe inside the vertical band from −2.2 to
							// 2.2.
							if(Time.time > lastLongShotKill + 1 && !(this.transform.position.y > 2.2 || this.transform.position.y <-2.2)) {
								MiscPopUpController miscPopUp = 
									((GameObject) Instantiate(MiscPopUpPrefab, this.transform.position, new Quaternion(0,0,0,0))).GetComponent<MiscPopUpController>();
								miscPopUp.SetMiscPopUpType(MiscPopUpType.TwoInARow);
							}
						}
						
					} else {
						lastKillPositions.Clear();
					}
				}
				else if(lastHitEnemy != null)
				{
					//this hits when the voodoo doll is in affect 
					lastHitEnemy.Unfreeze();
					// The voodoo branch keeps the axe and does not advance killInARow, but the
					// kill is still scored.
					axeState = AxeState.DoNothing;
					CalculateScore();
				} else {
					// With no enemy recorded, the axe is just removed after 1.1 s.
					axeState = AxeState.DoNothing;
					Destroy(this.gameObject, 1.1f);
				}
				//stop the rigidbody
				packedSprite.SetColor(Color.clear);
				// Shrinking the line to its first vertex stops it drawing the path.
				lineObject.GetComponent<LineRenderer>().SetVertexCount(1);
				foreach(Transform child in this.transform) {
					// Child and axe velocities are zeroed so everything stops where it is.
					child.gameObject.rigidbody.velocity = Vector3.zero;
				}
				this.rigidbody.velocity=Vector3.zero;
				break;
			
			case AxeState.DoNothing:
				// Only the return movement runs here. Otherwise the axe waits in this state until
				// it is destroyed.
				if(axeReturning){
					ReturnAxe();
				}
				break;
		}
	
		
	}
	
	/// <summary>
	/// Replaces any earlier listener.
	/// </summary>
	public void AddOnFinnishedListener(AxeEvent axeEvent) {
		axeFinnishedEvent = axeEvent;
	}
	
	/// <summary>
	/// The state goes to DoNothing first so Update does nothing more this frame. With finished true
	/// the listener is called (a null listener throws) and then dropped. Destroy takes effect after
	/// the current frame's updates.
	/// </summary>
	public void StopAxe(bool finished) {
		axeState = AxeState.DoNothing;
		if(finished)
			axeFinnishedEvent(gameObject);
		axeFinnishedEvent = null;
		Destroy(gameObject);
		Destroy(lineObject);
	
	}
	/// <summary>
	/// Stops trail emission and pauses the sprite animation before playing animation 2. isPaused
	/// makes Update return early.
	/// </summary>
	public void PauseAxe() {
		isPaused = true;
		foreach(Transform child in this.transform) {
			child.gameObject.particleSystem.emissionRate = 0;
		}
		if(packedSprite.isPlaying())
			{packedSprite.Pause();}
		packedSprite.PlayAnim(2);
	}
	
	/// <summary>
	/// Emission is not restored here; Flying recomputes it from velocity on the next frame. The
	/// start size of every child particle system is set to 0.1.
	/// </summary>
	public void ResumeAxe() {
		isPaused = false;
		if(packedSprite.isPlaying())
			packedSprite.Resume();
		foreach(Transform child in this.transform) {
			child.gameObject.particleSystem.startSize = 0.1f;
		}	
	}
	
	public void SetIsVoodoo(bool isVoodoo) {
		this.isVoodoo = isVoodoo;
	}
	
	/// <summary>
	/// Slides only in x toward the parent's x and keeps y and z, so the axe needs a parent
	/// transform. The factor currentLerpTime / 2.5 reaches 1 after 2.5 s. Within 0.4 units,
	/// StopAxe(true) ends the throw.
	/// </summary>
	private void ReturnAxe() {
		currentLerpTime += Time.deltaTime;
		transform.position = Vector3.Lerp(this.transform.position, 
			new Vector3(this.transform.parent.position.x,this.transform.position.y,this.transform.position.z), 
			currentLerpTime/2.5f);
		
		if(Vector3.Distance(this.transform.position, new Vector3(this.transform.parent.position.x,this.transform.position.y,this.transform.position.z)) < 0.4) {
			
			StopAxe(true);
		}
	}
	
	/// <summary>
	/// Picks one of four outcomes: nothing, combo, long shot or a plain kill.
	/// </summary>
	private void CalculateScore() {
		int scorePoint = 0;
		// A lone kill scores nothing when its hit time is more than killLimit old. Example: a hit
		// at 5.0 scored at 5.4 passes (5.0 is not below 4.4), but scored at 6.2 it returns (5.0 is
		// below 5.2).
		if(lastKill<Time.time-killLimit && killInARow==1 && lastCloseOne<Time.time-killLimit) {
			return;
		}else if(killInARow>1) {
			Vector3 popupPos = this.transform.position;
			popupPos.x += 2f;
			popupPos.z += -5f;
			((GameObject)Instantiate(ClangPrefab,popupPos,Quaternion.identity)).GetComponent<ClangController>().SetClangTimes(killInARow);
			// A combo scores n × n × KillPoint; for three kills that is 3 × 25 × 3 = 225. The
			// Clang popup appears 2 units to the right and 5 units lower in z.
			scorePoint = killInARow*Generic.KillPoint*killInARow;
		}
		else if(this.transform.position.x >= 3 && !(this.transform.position.y > 2.2 || this.transform.position.y <-2.2)) {
			// A long shot at x ≥ 3 with y between −2.2 and 2.2 earns 25 + 150 = 175.
			scorePoint = Generic.KillPoint + Generic.LongShotPoint;
		} else {
			scorePoint = Generic.KillPoint;
		}

		// SceneController receives the points together with the axe's position.
		sceneController.AddScore(scorePoint, this.transform.position);
	}
	
	
	
	public void UpdateTrophies() {
		// Ten or more in a row; the flag is written only once.
		if(killInARow >= 10 && PlayerPrefs.GetInt(TrophyManager.tenKillInARowTrophyName) != 1) {
			PlayerPrefs.SetInt(TrophyManager.tenKillInARowTrophyName,1);
		}

		// A hundred or more overall.
		if(overAllKill >= 100 && PlayerPrefs.GetInt(TrophyManager.hundredKillsOverallTrophyName) != 1) {
			PlayerPrefs.SetInt(TrophyManager.hundredKillsOverallTrophyName,1);
		}		
	}
	
	/// <summary>
	/// Uses the same placement as the combo branch of CalculateScore: +2 in x and −5 in z.
	/// </summary>
	private void ShowClangPopUp() {
		Vector3 popupPos = this.transform.position;
		popupPos.x += 2f;
		popupPos.z += -5f;
		((GameObject)Instantiate(ClangPrefab,popupPos,Quaternion.identity)).GetComponent<ClangController>().SetClangTimes(killInARow);		
	}
	
	private void ShowComboPopUp(int score) {}
	
	private void ShowMiscPopUp(MiscPopUpType miscPopUpType, Vector3 popUpPosition) {
			MiscPopUpController miscPopUp = 
				((GameObject) Instantiate(MiscPopUpPrefab, popUpPosition, new Quaternion(0,0,0,0))).GetComponent<MiscPopUpController>();
			miscPopUp.SetMiscPopUpType(miscPopUpType);
	}
	
	private void ShowScorePopUp(int point, Vector3 popUpPosition) {}
}
