// Stand-in for the engine's sound, particles, lines and text (UnityEngine). Nothing is drawn or
// heard: each sound played prints a line with its GameObject's name, and each text shown prints a
// line with the text and where it stands.
using System;

namespace UnityEngine {
	/// <summary>
	/// Only its length is known.
	/// </summary>
	public class AudioClip : Object {
		public float length;
	}

	/// <summary>
	/// Plays its clip until stopped or paused, or until the clip's length has passed.
	/// </summary>
	public class AudioSource : Component {
		public AudioClip clip;
		public float volume = 1;
		bool playing;
		float playedAt;

		public bool isPlaying { get { return playing && clip != null && Time.time - playedAt < clip.length; } }

		/// <summary>
		/// Without a clip there is nothing to play.
		/// </summary>
		public void Play() {
			if(clip == null)
				return;
			playing = true;
			playedAt = Time.time;
			Console.WriteLine("sound: " + gameObject.name);
		}

		public void Pause() {
			playing = false;
		}

		public void Stop() {
			playing = false;
		}
	}

	public class ParticleSystem : Component {
		public float startLifetime;
		public float emissionRate;
		public float startSize;
	}

	public class Renderer : Component {
		public string sortingLayerName;
	}

	public class LineRenderer : Renderer {
		Vector3[] positions = new Vector3[0];

		/// <summary>
		/// The vertices kept keep their positions.
		/// </summary>
		public void SetVertexCount(int count) {
			Array.Resize(ref positions, count);
		}

		public int GetVertexCount() {
			return positions.Length;
		}

		public void SetPosition(int index, Vector3 position) {
			positions[index] = position;
		}

		public Vector3 GetPosition(int index) {
			return positions[index];
		}

		public void SetColors(Color start, Color end) {}

		public void SetWidth(float start, float end) {}
	}

	public enum TextAnchor {
		MiddleCenter
	}

	public class TextMesh : Component {
		public TextAnchor anchor;
		string shown;

		public string text {
			get { return shown; }
			set {
				shown = value;
				Console.WriteLine("text: " + value + " at " + transform.position);
			}
		}
	}
}
