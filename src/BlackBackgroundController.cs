/*
 * Exposes FadeIn with a delay, an overload that adds a float value, and FadeOut with a delay, for
 * a background object.
 */
using UnityEngine;

public class BlackBackgroundController : MonoBehaviour {
	
	void Start () {}
	void Update () {}
	
	public void FadeIn(float delay) {}
	public void FadeIn(float delay, float value) {}
	
	public void FadeOut(float delay) {}
	
	private void HideBackground() {}
}
