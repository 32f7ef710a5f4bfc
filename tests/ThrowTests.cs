using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in holds one scene for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The throwing play, on the scene as the start builds it and the frames the start runs. The
/// character stands at (-4, -0.5); 100 px make a unit and the screen's centre is the world's origin.
/// </summary>
public class ThrowTests {
	public ThrowTests() {
		GameScene.Load();
		Engine.Wait(0.5f);
	}
	
	static AudioManager audioManager { get { return GameObject.FindWithTag("AudioManager").GetComponent<AudioManager>(); } }
	static AxeManager axeManager { get { return GameObject.FindWithTag("SceneController").GetComponent<AxeManager>(); } }
	
	static void Throw(float x, float y) {
		Engine.Press(x, y);
		Engine.Release();
	}
	
	/// <summary>
	/// Runs frames until the condition holds, for at most the seconds given.
	/// </summary>
	static bool Within(float seconds, System.Func<bool> condition) {
		for(float waited = 0; waited < seconds; waited += Engine.FrameTime) {
			Engine.RunFrame();
			if(condition())
				return true;
		}
		return false;
	}
	
	[Fact]
	public void AReleaseDrawsALineAndTheAxeFliesAlongIt() {
		Throw(512, 634);
		Engine.Wait(0.5f);
		Vector3 axe = Object.FindObjectsOfType<AxeController>().Single().transform.position;
		Assert.InRange(axe.x, -2, 5);
		// The line from the character through the press at (0, 2.5).
		Assert.Equal(-0.5f + (axe.x + 4) * 0.75f, axe.y, 2);
	}
	
	[Fact]
	public void EachEnemyHitScoresOnceAndTakesNoSecondHit() {
		Throw(902, 500);
		Assert.True(Within(2, () => audioManager.swordSounds[0].isPlaying));
		Engine.Wait(3);
		Throw(612, 284);
		Engine.Wait(3);
		Throw(902, 500);
		Engine.Wait(3);
		string[] scores = Object.FindObjectsOfType<ScorePopUpController>().Select(popUp => popUp.GetComponent<TextMesh>().text).ToArray();
		Assert.Equal(new[] {"175", "25"}, scores);
	}
	
	[Fact]
	public void AMissEndsWithTheAxeReadySoundAndANewLine() {
		Throw(512, 634);
		Assert.True(Within(3, () => audioManager.axeReady.isPlaying));
		Engine.RunFrame();
		Assert.Empty(Object.FindObjectsOfType<AxeController>());
		Assert.Equal(1, Object.FindObjectsOfType<LineController>().Single().GetComponent<LineRenderer>().GetVertexCount());
	}
	
	[Fact]
	public void PausedAxesIgnoreInputUntilResumedAndCleanUpRemovesTheAxe() {
		axeManager.PauseAxes();
		Throw(512, 634);
		Engine.Wait(0.5f);
		Assert.Empty(Object.FindObjectsOfType<AxeController>());
		axeManager.ResumeAxes();
		Engine.RunFrame();
		Throw(512, 634);
		Assert.Single(Object.FindObjectsOfType<AxeController>());
		axeManager.CleanUp();
		Engine.RunFrame();
		Assert.Empty(Object.FindObjectsOfType<AxeController>());
	}
	
	[Fact]
	public void CleanUpRemovesTheLineAndMakesNoOther() {
		axeManager.CleanUp();
		Engine.Wait(0.5f);
		Assert.Empty(Object.FindObjectsOfType<LineController>());
	}
	
	[Fact]
	public void NoNewLineComesWhileThrowingIsNotAllowed() {
		axeManager.DontAllowAxeThrow();
		Throw(512, 100);
		Engine.RunFrame();
		Assert.Empty(Object.FindObjectsOfType<LineController>());
		axeManager.AllowAxeThrow();
		Engine.RunFrame();
		Assert.Single(Object.FindObjectsOfType<LineController>());
	}
	
	/// <summary>
	/// The character stands at (112, 334) px on screen, so (200, 334) is 88 px from it, under the 221 px a
	/// vertex needs.
	/// </summary>
	[Theory]
	[InlineData(512, 100)]
	[InlineData(200, 334)]
	public void APressInTheBottom150PixelsOrNearTheFirstVertexAddsNoVertexAndTheLineIsMadeAnew(float x, float y) {
		LineController first = Object.FindObjectsOfType<LineController>().Single();
		Throw(x, y);
		Engine.RunFrame();
		Assert.True(first == null);
		Assert.Empty(Object.FindObjectsOfType<AxeController>());
		Assert.Equal(1, Object.FindObjectsOfType<LineController>().Single().GetComponent<LineRenderer>().GetVertexCount());
	}
}
