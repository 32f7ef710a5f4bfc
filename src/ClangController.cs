using UnityEngine;

/// <summary>
/// Pop-up for an axe that hit several enemies.
/// </summary>
public class ClangController : MonoBehaviour {
	
	public void SetClangTimes(int clangTimes) {}
}
