using System.Collections;

public partial class LevelStructure {
	/// <summary>
	/// Fills levels once, a Level for each level number.
	/// </summary>
	private void reloadLevelsIfNecesary() {
		if(isLevelsLoaded)
			return;
		levels = new ArrayList();
		for(int i = 1; i <= Generic.NumberOfLevels; i++) {
			levels.Add(new Level(i));
		}
		isLevelsLoaded = true;
	}
}
