// Stand-in for PackedSprite, the sprite component of a sprite package. It draws nothing, so none of
// its animations is ever left playing.
using UnityEngine;

public class PackedSprite : MonoBehaviour {
	public void SetColor(Color color) {}

	public void PlayAnim(int index) {}

	public bool isPlaying() {
		return false;
	}

	public void Pause() {}

	public void Resume() {}
}
