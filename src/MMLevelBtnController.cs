/*
 * Level-select button holding its level number, which code sets and the inspector hides. It has a
 * press handler and a private start step.
 */
using UnityEngine;

public class MMLevelBtnController : MonoBehaviour {
	
	[HideInInspector]
	public int levelNumber;
//new	
	
	void Start () {}
	
	void Update () {}
	
	public void LevelBtnPress() {}
	
	private void StartGame() {}
}
