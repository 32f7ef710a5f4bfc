/*
 * Tests AudioManager on a scene that the constructor rebuilds for each fact. Every declared public
 * field gets child sources with one-second clips, then the object loads and one frame runs, so any
 * Start has run. Facts call the manager and read isPlaying and clip, using Engine.Wait to let
 * clips run out, since the stub's isPlaying turns false once a clip's length has passed.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The AudioManager on an engine object, with a source for each of its fields and two for each of
/// its arrays; each clip lasts one second.
/// </summary>
public class AudioManagerTests {
	private static FieldInfo[] fields = typeof(AudioManager).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
	private AudioManager audioManager;
	
	public AudioManagerTests() {
		GameObject go = new GameObject("AudioManager");
		audioManager = go.AddComponent<AudioManager>();
		foreach(FieldInfo field in fields) {
			if(field.FieldType == typeof(AudioSource))
				field.SetValue(audioManager, GameScene.Sound(go, field.Name));
			else
				field.SetValue(audioManager, new AudioSource[] {GameScene.Sound(go, field.Name), GameScene.Sound(go, field.Name)});
		}
		Engine.Load(go);
		Engine.RunFrame();
	}
	
	/// <summary>
	/// The sources of the fields named, or of every field but those when except is true.
	/// </summary>
	private AudioSource[] Sources(bool except, params string[] names) {
		// The test names.Contains != except keeps the named fields when except is false and all
		// the others when it is true; an array field gives all its sources, a single field gives
		// one.
		return fields.Where(field => names.Contains(field.Name) != except)
			.SelectMany(field => field.GetValue(audioManager) as AudioSource[] ?? new[] {(AudioSource) field.GetValue(audioManager)}).ToArray();
	}
	
	[Fact]
	public void EachCallPlaysTheSoundItNames() {
		audioManager.PlayAxeThrow();
		audioManager.PlayTreeClang();
		audioManager.PlayWater(true);
		audioManager.PlayGlassSound();
		Assert.True(audioManager.axeThrow.isPlaying);
		Assert.True(audioManager.treeClang.isPlaying);
		Assert.True(audioManager.waterSound.isPlaying);
		Assert.True(audioManager.glassSound[0].isPlaying);
		// With no wait, only a stop, a pause or a lost clip can make isPlaying false here.
		audioManager.PlayWater(false);
		Assert.False(audioManager.waterSound.isPlaying);
	}
	
	[Fact]
	public void ACallTakesTheFirstIdleSourceAndIsSilentWhenAllAreBusy() {
		audioManager.KillEnemySword();
		Assert.True(audioManager.swordSounds[0].isPlaying);
		Assert.False(audioManager.swordSounds[1].isPlaying);
		audioManager.KillEnemySword();
		Assert.True(audioManager.swordSounds[1].isPlaying);
		Engine.Wait(0.9f);
		// After 54 frames both sources are 0.9 s into their 1 s clips, so both are busy; a source
		// this call restarted would still be playing 0.2 s on, when the first two have ended.
		audioManager.KillEnemySword();
		Engine.Wait(0.2f);
		Assert.DoesNotContain(audioManager.swordSounds, source => source.isPlaying);
	}
	
	[Fact]
	public void ABirdCallAtTheStartPlaysAndAnotherWithinSixSecondsDoesNot() {
		audioManager.PlayBirdSound();
		Assert.True(audioManager.birdSounds[0].isPlaying);
		// The first bird clip has ended by now, so silence after this call comes from the
		// six-second gap; the third call comes 6.5 s after the first.
		Engine.Wait(5.5f);
		audioManager.PlayBirdSound();
		Assert.DoesNotContain(audioManager.birdSounds, source => source.isPlaying);
		Engine.Wait(1);
		audioManager.PlayBirdSound();
		Assert.True(audioManager.birdSounds[0].isPlaying);
	}
	
	[Fact]
	public void UnloadPrologSoundsDropsEveryClipItNamesAndLeavesBirdsSwordsAndFlames() {
		audioManager.PlayAxeReady();
		audioManager.PlayClangSound();
		audioManager.PlayBirdSound();
		audioManager.KillEnemySword();
		audioManager.KillEnemyBurn();
		audioManager.UnloadPrologSounds();
		Assert.All(Sources(true, "birdSounds", "swordSounds", "burnSounds"), source => {
			Assert.Null(source.clip);
			Assert.False(source.isPlaying);
		});
		Assert.All(Sources(false, "birdSounds", "swordSounds", "burnSounds"), source => Assert.NotNull(source.clip));
		Assert.True(audioManager.birdSounds[0].isPlaying && audioManager.swordSounds[0].isPlaying && audioManager.burnSounds[0].isPlaying);
	}
}
