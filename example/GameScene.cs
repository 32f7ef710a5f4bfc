using UnityEngine;

/// <summary>
/// Builds the game scene in code, as the engine would load it from the scene file, and loads it.
/// Prefabs are made but not loaded: only their clones run.
/// </summary>
public static class GameScene {
	public static void Load() {
		Screen.width = 1024;
		Screen.height = 768;
		LayerMask.names[8] = "Enemies";
		LayerMask.names[9] = "UIHidden";
		
		GameObject mainCamera = new GameObject("Main Camera");
		mainCamera.tag = "MainCamera";
		mainCamera.transform.position = new Vector3(0, 0, -10);
		mainCamera.AddComponent<Camera>().orthographicSize = 3.84f;
		
		GameObject audio = new GameObject("AudioManager");
		audio.tag = "AudioManager";
		AudioManager audioManager = audio.AddComponent<AudioManager>();
		audioManager.axeThrow = Sound(audio, "axeThrow");
		audioManager.axeReady = Sound(audio, "axeReady");
		audioManager.swordSounds = new AudioSource[] {Sound(audio, "swordSounds"), Sound(audio, "swordSounds")};
		audioManager.burnSounds = new AudioSource[] {Sound(audio, "burnSounds")};
		audioManager.birdSounds = new AudioSource[] {Sound(audio, "birdSounds")};
		
		GameObject mainCharacter = new GameObject("MainCharacter");
		mainCharacter.transform.position = new Vector3(-4, -0.5f, 0);
		GameObject firePlace = new GameObject("FirePlace");
		firePlace.AddComponent<ParticleSystem>();
		
		GameObject scorePopUp = new GameObject("ScorePopUp");
		scorePopUp.AddComponent<TextMesh>();
		scorePopUp.AddComponent<ScorePopUpController>();
		
		GameObject axe = new GameObject("Axe");
		axe.AddComponent<PackedSprite>();
		axe.AddComponent<Rigidbody>();
		axe.AddComponent<AxeController>().throwPower = 5;
		GameObject trail = new GameObject("Trail");
		trail.AddComponent<ParticleSystem>();
		trail.AddComponent<Renderer>();
		trail.AddComponent<Rigidbody>();
		trail.transform.parent = axe.transform;
		
		GameObject line = new GameObject("Line");
		line.AddComponent<LineRenderer>();
		line.AddComponent<LineController>();
		
		GameObject sceneController = new GameObject("SceneController");
		sceneController.tag = "SceneController";
		sceneController.AddComponent<SceneController>().ScorePopUpPrefab = scorePopUp;
		AxeManager axeManager = sceneController.AddComponent<AxeManager>();
		axeManager.AxePrefab = axe.transform;
		axeManager.LineRendererPrefab = line.transform;
		axeManager.MainCharacterPrefab = mainCharacter.transform;
		axeManager.FirePlace = firePlace;
		
		Engine.Load(mainCamera, audio, mainCharacter, firePlace, sceneController,
			Enemy<EnemyNormal>(EnemyType.Normal, new Vector3(3.9f, 1.16f, 0)),
			Enemy<EnemyHelmet>(EnemyType.Helmet, new Vector3(1, -1, 0)));
	}
	
	/// <summary>
	/// An AudioSource with a clip of one second, on a child named after the AudioManager's field.
	/// </summary>
	public static AudioSource Sound(GameObject audioManager, string field) {
		GameObject go = new GameObject(field);
		go.transform.parent = audioManager.transform;
		AudioSource source = go.AddComponent<AudioSource>();
		source.clip = new AudioClip();
		source.clip.name = field;
		source.clip.length = 1;
		return source;
	}
	
	/// <summary>
	/// The collider is deep in z, so it meets the axe whatever z the axe flies at.
	/// </summary>
	private static GameObject Enemy<T>(EnemyType enemyType, Vector3 position) where T : EnemyBase, new() {
		GameObject enemy = new GameObject(typeof(T).Name);
		enemy.layer = LayerMask.NameToLayer("Enemies");
		enemy.transform.position = position;
		enemy.AddComponent<PackedSprite>();
		enemy.AddComponent<SuperEnemy>();
		enemy.AddComponent<T>().enemyType = enemyType;
		enemy.AddComponent<BoxCollider>().size = new Vector3(0.5f, 0.8f, 10);
		return enemy;
	}
}
