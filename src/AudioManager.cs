/*
 * Holds the game's AudioSource references and gives gameplay scripts one-call methods to play,
 * stop, pause or unload them. AxeController and AxeManager find the single instance by its
 * AudioManager tag. The array-backed sounds work as small voice pools: a play method scans its
 * array and starts the first source that is not already playing. Overlapping events can therefore
 * sound together up to the array length, and any further calls are dropped. Single sources restart
 * only when idle. The bool-taking methods start or stop one sound, and bird calls are also
 * rate-limited by the time kept in lastBirdSound.
 */
using UnityEngine;

/// <summary>
/// Other scripts reach this component through FindWithTag("AudioManager") and GetComponent, so a
/// scene needs exactly one tagged object carrying it.
/// </summary>
public class AudioManager : MonoBehaviour {
	
	/*birds*/
	public AudioSource[] birdSounds;
	/*swords*/
	public AudioSource[] swordSounds;
	/*flame*/
	public AudioSource[] burnSounds;
	/*clang*/
	public AudioSource[] clangSound;
	/*glass*/
	public AudioSource[] glassSound;
	/*tree*/	
	public AudioSource treeClang;
	
	/// <summary>
	/// Started and stopped only through AxeSound; UnloadPrologSounds also drops its clip.
	/// </summary>
	public AudioSource axeLoopSound;
	public AudioSource axeReady;
	public AudioSource axeThrow;
	
	public AudioSource thunderRumble;
	public AudioSource thunderZap;
	public AudioSource iceSound;
	public AudioSource skullSound;
	public AudioSource waterSound;
	
	public AudioSource angrySound;
	public AudioSource growlSound;
	public AudioSource huhSound;
	public AudioSource crySound;
	public AudioSource crunchSound;
	public AudioSource trumpetSound;
	
	public AudioSource pickOrbSound;
	
	
	public AudioSource defeatSound;
	
	public AudioSource drumroll;
	public AudioSource drumgold;
	public AudioSource drumsilver;
	public AudioSource drumbronze;
	public AudioSource buttonSound;
	 
	/// <summary>
	/// Time of the last bird call; negative infinity lets the first call through.
	/// </summary>
	private float lastBirdSound;
	
	// Use this for initialization
	void Start () {
		// Without this the field would start at 0, and PlayBirdSound would stay silent for the
		// first six seconds of game time.
		lastBirdSound = float.NegativeInfinity;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Pauses only the bird and burn pools, so single sources such as waterSound or axeLoopSound
	/// keep playing. A paused source reports isPlaying false, so the pool methods treat it as free
	/// and will start it again.
	/// </summary>
	public void Mute() {
		foreach(AudioSource birdSource in birdSounds) {
			if (birdSource.isPlaying) birdSource.Pause();
		}
		foreach(AudioSource burnSource in burnSounds) {
			if (burnSource.isPlaying) burnSource.Pause();
		}
	}
	public void Unmute() {
	}
	
	/// <summary>
	/// Every source named here loses its clip; those playing right now are paused first.
	/// </summary>
	public void UnloadPrologSounds() {
		// Arrays go through clearAudioSourceArray and single fields through clearAudioSource. The
		// bird, sword and burn pools are not touched, so those sounds keep their clips.
		clearAudioSourceArray(clangSound);
		clearAudioSourceArray(glassSound);
		clearAudioSource(treeClang);
		clearAudioSource(axeLoopSound);
		clearAudioSource(axeReady);
		clearAudioSource(axeThrow);
		clearAudioSource(thunderRumble);
		clearAudioSource(thunderZap);
		clearAudioSource(iceSound);
		clearAudioSource(skullSound);
		clearAudioSource(waterSound);
		clearAudioSource(angrySound);
		clearAudioSource(growlSound);
		clearAudioSource(huhSound);
		clearAudioSource(crySound);
		clearAudioSource(crunchSound);
		clearAudioSource(trumpetSound);
		clearAudioSource(pickOrbSound);
		clearAudioSource(defeatSound);
		clearAudioSource(drumroll);
		clearAudioSource(drumgold);
		clearAudioSource(drumsilver);
		clearAudioSource(drumbronze);
		clearAudioSource(buttonSound);		
	}
	
	
	/// <summary>
	/// A call is considered only when more than 6 seconds have passed since the last one. Example:
	/// last call at 10.0, so a call at 15.9 is ignored and a call at 16.1 goes through.
	/// </summary>
	public void PlayBirdSound() {
		if(Time.time - lastBirdSound > 6) {
			foreach(AudioSource source in birdSounds) {
				if (source.isPlaying==false) {
					// Volume is forced to 0.8 on every play, replacing whatever the source had.
					source.volume=0.8f;
					source.Play();
					break;
				}
					
			}
			// The timestamp moves even when every bird source was busy and nothing played, so a
			// busy pool still costs a six-second wait.
			lastBirdSound = Time.time;
		}
	}
	
	
	/// <summary>
	/// Starts the first idle sword source and does nothing if all are playing. AxeController uses
	/// this pool for the first enemy an axe hits and the burn pool for later hits; glass and clang
	/// follow the same first-idle pattern.
	/// </summary>
	public void KillEnemySword() {
		foreach(AudioSource swordSource in swordSounds) {
			if (swordSource.isPlaying==false) {
				swordSource.Play();
				break;
			}
		}
	}
	
	/// <summary>
	/// Same first-idle pattern over burnSounds, which Mute also pauses.
	/// </summary>
	public void KillEnemyBurn() {
		foreach(AudioSource flameSource in burnSounds) {
			if (flameSource.isPlaying==false) {
				flameSource.Play();
				break;
			}
		}	
	}
	
	public void PlayGlassSound() {
		foreach(AudioSource glassSource in glassSound) {
			if (glassSource.isPlaying==false) {
				glassSource.Play();
				break;
			}
		}	
	}
	
	/// <summary>
	/// Works as a toggle that is safe to call every frame: true starts the loop only if it is
	/// silent, and false stops it only if it is playing.
	/// </summary>
	public void AxeSound(bool play) {
		if(play) {
			if(!axeLoopSound.isPlaying)
				axeLoopSound.Play();
		} else {
			if(axeLoopSound.isPlaying)
				axeLoopSound.Stop();
		}
	}
	
	public void PlayClangSound() {
		foreach(AudioSource clangSource in clangSound) {
			if (clangSource.isPlaying==false) {
				clangSource.Play();
				break;
			}
		}
	}
	
	public void PlayTreeClang() {
		// Single-source sounds are skipped rather than restarted while they play, so a second
		// trigger during playback is lost.
		if(treeClang.isPlaying==false)
			treeClang.Play();
	}
	
	public void PlayAxeReady() {
		if(axeReady.isPlaying==false)
			axeReady.Play();
	}
	
	public void PlayAxeThrow() {
		if(axeThrow.isPlaying==false)
			axeThrow.Play();
	}
	
	
	public void PlayThunderRumble() {
		if(thunderRumble.isPlaying==false) {
			// Volume is forced to 0.8 on each play, as with the birds.
			thunderRumble.volume=0.8f;
			thunderRumble.Play();
		}
	}
	
	public void PlayZap() {
		if(thunderZap.isPlaying==false)
			thunderZap.Play();
	}
	
	public void PlayIce() {
		if(iceSound.isPlaying==false)
			iceSound.Play();
	}
	
	public void PlaySkull() {
		if(skullSound.isPlaying==false)
			skullSound.Play();
	}	
	
	/// <summary>
	/// Same start-if-silent, stop-if-playing toggle as AxeSound; the defeat, crunch and drumroll
	/// methods below work the same way.
	/// </summary>
	public void PlayWater(bool playBool) {
		if(playBool) {
			if(waterSound.isPlaying==false) {
				waterSound.Play();	
			}
		} else {
			if(waterSound.isPlaying==true) {
				waterSound.Stop();	
			}
		}
	}	
	
	public void PlayAngry() {
		if(angrySound.isPlaying==false)
			angrySound.Play();
	}	
	
	public void PlayGrowl() {
		if(growlSound.isPlaying==false)
			growlSound.Play();
	}	
	
	public void PlayHuh() {
		if(huhSound.isPlaying==false)
			huhSound.Play();
	}
	
	public void PlayCry() {
		if(crySound.isPlaying==false) {
			crySound.Play();
		}
	}
	public void PlayTrumpet() {
		if(trumpetSound.isPlaying==false)
			trumpetSound.Play();
	}
	public void PlayPowerOrb() {
		if(pickOrbSound.isPlaying==false) {
			pickOrbSound.Play();
		}
	}
	public void PlayDefeatSound(bool playBool) {
		if(playBool) {
			if(defeatSound.isPlaying==false)
				defeatSound.Play();
		} else {
			if(defeatSound.isPlaying==true)
				defeatSound.Stop();
		}
	}
	
	public void PlayCrunch(bool playBool) {
		if(playBool) {
			if(crunchSound.isPlaying==false)
				crunchSound.Play();
		} else {
			if(crunchSound.isPlaying==true)
				crunchSound.Stop();
		}
	}
	
	public void PlayDrumRoll(bool playBool) {
		if(playBool) {
			if(drumroll.isPlaying==false)
				drumroll.Play();
		} else {
			if(drumroll.isPlaying==true)
				drumroll.Stop();
		}
	}
	public void PlayDrumGold() {
		if(drumgold.isPlaying==false)
				drumgold.Play();
	}
	public void PlayDrumSilver() {
		if(drumsilver.isPlaying==false)
				drumsilver.Play();
	}
	public void PlayDrumBronze() {
		if(drumbronze.isPlaying==false)
				drumbronze.Play();
	}
	public void PlayButtonSound() {
		if(buttonSound.isPlaying==false)
			buttonSound.Play();
	}
	
	/// <summary>
	/// Pause comes before dropping the clip.
	/// </summary>
	private void clearAudioSourceArray(AudioSource[] audioSourceArray) {
		// Every element is dereferenced, so a null slot in the array throws a
		// NullReferenceException at isPlaying.
		foreach(AudioSource source in audioSourceArray) {
			if(source.isPlaying) {
				source.Pause();
			}
			// audio is the legacy shortcut to the AudioSource on the same GameObject, which is
			// this source when the object has only one. With the clip gone, later Play calls
			// produce no sound until a clip is assigned again.
			source.audio.clip = null;
		}
	}
	
	/// <summary>
	/// Single-source counterpart of clearAudioSourceArray, with the same pause-then-clear order; a
	/// null field throws.
	/// </summary>
	private void clearAudioSource(AudioSource audioSource) {		
		if(audioSource.isPlaying) {
			audioSource.Pause();
		}
		audioSource.audio.clip = null;
	}
}
