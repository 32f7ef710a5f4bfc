/*
 * Keeps one save record per level in memory. Awake creates a LevelSaveData for each level number
 * and loads each from PlayerPrefs. GetLevelInformation then reads the array, and ClearLevelData
 * resets and saves every record. The loaded flag blocks saving until the load has run, so fresh
 * empty records cannot overwrite stored progress.
 */
using UnityEngine;

public class LevelDataManager : MonoBehaviour {
	public LevelSaveData[] levelSaveDataArray;
	public CompletedLevelData completedLevelData;

	bool isLevelDataLoaded;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The array must exist before LoadAllLevelData walks through it.
	/// </summary>
	void Awake() {
		populateSaveDataArray();
		LoadAllLevelData();
	}

	void OnApplicationPause(bool pause) {
	}
	
	/// <summary>
	/// Counts completed levels and, among them, gold and silver ranks; incomplete levels are
	/// skipped whatever rank they hold. Example: three completed levels ranked GOLD, SILVER and a
	/// third rank give 3, 1 and 0, plus 1 gold.
	/// </summary>
	public void GetLevelInformation(out int numberOfCleared, out int numberOfSilver, out int numberOfGold) {
		numberOfCleared = 0;
		numberOfSilver = 0;
		numberOfGold = 0;
		// Walks indexes 0 to NumberOfLevels − 1, matching the array length set in
		// populateSaveDataArray.
		for(int i = 0; i < Generic.NumberOfLevels; i++) {
			var levelData = this.levelSaveDataArray[i];
			if(levelData.IsCompleted == true) {
				numberOfCleared++;
				if(levelData.LevelRank == LevelRank.GOLD) {
					numberOfGold++;
				} else if(levelData.LevelRank == LevelRank.SILVER) {
					numberOfSilver++;
				}
			}
		}
	}
	
	/// <summary>
	/// Clear only drops the completed flag, so Save writes 0 for the completed key and skips the
	/// rest. The old rank and score stay in PlayerPrefs, but Load does not read them.
	/// </summary>
	public void ClearLevelData() {
		foreach(LevelSaveData levelSaveData in this.levelSaveDataArray) {
			levelSaveData.Clear();
		}
		SaveAllLevelData();
	}	
	
	private void populateSaveDataArray() {
		this.levelSaveDataArray = new LevelSaveData[Generic.NumberOfLevels];
		this.isLevelDataLoaded = false;
		// Level numbers start at 1 and are stored at index number − 1.
		for(int i = 1; i <= Generic.NumberOfLevels; i++) {
			this.levelSaveDataArray[i-1] = new LevelSaveData(i);
		}
	}
	
	private void SaveAllLevelData() {
		if(this.isLevelDataLoaded == false)
			return;
		
		foreach(LevelSaveData levelSaveData in levelSaveDataArray) {
			levelSaveData.Save();
		}
	}
	
	private void LoadAllLevelData() {
		foreach(LevelSaveData levelSaveData in levelSaveDataArray) {
			levelSaveData.Load();
		}
		this.isLevelDataLoaded = true;
	}
}
