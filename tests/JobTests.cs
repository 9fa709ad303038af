/*
 * Plays each job of the game through the example's scene, one xUnit test per job. Every test
 * drives time and input only through Host (Wait, Hold, Touch, Click, Slide) and reads the results
 * back through the Game helpers, Host.Display and the scripts' static fields. Because those
 * statics carry over between tests, each test depends on the constructor's reset running first,
 * and on the assembly-wide setting that stops tests running in parallel.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game, played through the example's scene.
/// </summary>
public class JobTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test: statics go back
	/// to their starting values, the saved prefs file is deleted, and the random seed is fixed at
	/// 7, which makes theme and backdrop picks repeat.
	/// </summary>
	public JobTests()
	{
		Game.Load();
	}

	[Fact]
	public void TitleThenTutorialHintsInTurnThenTheRound()
	{
		Host.Wait(0.5f);
		Assert.Contains("Title: ", Host.Display());
		// At 0.5 s the title equaliser bar has already left -1.
		Assert.NotEqual(-1f, Game.Position("Menu Bar 1").y);
		// Up starts the tutorial. The hints replace one another: the left hint shows at about 2 s
		// and the health hint at about 9 s, while gameEnd stays true.
		Host.Hold(KeyCode.UpArrow, 0.1f);
		Host.Wait(2);
		Assert.Contains("Hint Left", Host.Display());
		Assert.DoesNotContain("Hint Health", Host.Display());
		Host.Wait(7);
		Assert.Contains("Hint Health", Host.Display());
		Assert.DoesNotContain("Hint Left", Host.Display());
		Assert.True(Base_1.gameEnd);
		// The waits add up to 0.1 + 2 + 7 + 4.3 = 13.4 s, which is just past the 13.2 s at which
		// Game.StartRound expects the round to begin.
		Host.Wait(4.3f);
		Assert.False(Base_1.gameEnd);
		Assert.True(Host.Object("Gameplay Music").audio.isPlaying);
		Assert.DoesNotContain("Title: ", Host.Display());
		Assert.Equal(7f, Game.Value("Menu Wipe", "_power"));
		// The precision of 2 compares |x| to 0.3 rounded to two decimals, so hints on either side
		// of the centre pass.
		foreach (string hint in new[] { "Hint Left", "Hint Right", "Hint Touch", "Hint Block", "Hint Base", "Hint Health", "Hint Last" })
			Assert.Equal(0.3f, Math.Abs(Game.Position(hint).x), 2);
	}

	[Fact]
	public void HeldKeysAndTouchesTurnTheShieldAndItsPieces()
	{
		Game.StartRound();
		Host.Hold(KeyCode.LeftArrow, 0.1f);
		// Facing takes atan2 of the rotated forward vector (0,0,1). Left held for 0.1 s turns the
		// shield to -30°, and the trim turns with it.
		Assert.Equal(-30f, Game.Facing("Player"), 1);
		Assert.Equal(-30f, Game.Facing("Shield Trim"), 1);
		// The glow is checked only after a further 0.02 s, because it catches up a step behind the
		// shield.
		Host.Wait(0.02f);
		Assert.Equal(-30f, Game.Facing("Shield Glow"), 1);
		Host.Touch(false, 0.2f);
		Assert.Equal(30f, Game.Facing("Player"), 1);
		Host.Hold(KeyCode.D, 8);
		// Holding D for 8 s leaves roationSpeed still below 300. Within 0.1 s of release it
		// reaches 300.
		Assert.True(Game.Script<Object_Movement1>("Player").roationSpeed < 300);
		Host.Wait(0.1f);
		Assert.Equal(300f, Game.Script<Object_Movement1>("Player").roationSpeed);
	}

	[Fact]
	public void BlockedShotsRaiseMultiplierAndScore()
	{
		Game.StartRound();
		Host.Wait(0.1f);
		Assert.Contains(Engine.objects, o => o.name == "Shot" && o.activeSelf);
		Assert.True(Game.Value("Launcher 1", "_Emissive") > 0);
		Host.Hold(KeyCode.RightArrow, 12);
		Assert.True(Object_Movement1.scoreCount > 0);
		// The labels differ in format. Score has a leading space, Final Score has none, and the
		// multiplier is whole part, dot, tenths, then x.
		Assert.Equal(" " + Object_Movement1.scoreCount, Game.Text("Score"));
		Assert.Equal(Object_Movement1.scoreCount.ToString(), Game.Text("Final Score"));
		Assert.Equal(Object_Movement1.showMult2 + "." + Object_Movement1.showMult1 + "x", Game.Text("Multiplier"));
		Assert.Equal(Object_Movement1.timer.ToString(), Game.Text("Time"));
	}

	[Fact]
	public void HealthShotRestoresHealthAndBoostsTheMultiplier()
	{
		Game.StartRound();
		Host.Wait(2);
		// Health is dropped to 3 so that the health shot's +1 shows; at 5 it would stay at the
		// cap.
		Base_1.health = 3;
		float score = Object_Movement1.scoreCount;
		// Instantiate copies the prefab active at x = -6, so it flies in as a launcher's shot
		// would.
		UnityEngine.Object.Instantiate(Host.Object("Health Shot"), new Vector3(-6, 0, 0), Quaternion.identity);
		Host.Wait(1.5f);
		Assert.Equal(4, Base_1.health);
		Assert.Equal(2f, Object_Movement1.multiplyer);
		Assert.Equal(score + 2000, Object_Movement1.scoreCount);
		Assert.Equal("2.0x", Game.Text("Multiplier"));
	}

	[Fact]
	public void ShotsReachingTheBaseEndTheRound()
	{
		Game.StartRound();
		// EndRound polls in 1 s steps for up to 100 s until gameEnd is set, then asserts it.
		Game.EndRound();
		Assert.Equal(0, Base_1.health);
		Host.Wait(3.5f);
		Assert.Equal(-1f, Game.Position("Camera").y, 3);
		Assert.Equal(-0.65f, Game.Position("Replay").y);
		Assert.Equal(0f, Game.Value("Base Light", "_Emissive"));
		// Menu buttons answer only once a round is over, so this click moves CHILLED to STEADY.
		Host.Click("Difficulty Right");
		Assert.Equal("STEADY", Game.Text("Difficulty"));
	}

	[Fact]
	public void BestScoresAreKeptShownAndReset()
	{
		Game.StartRound();
		Host.Hold(KeyCode.RightArrow, 12);
		Assert.True(Replay.highscore > 0);
		Assert.Equal(Replay.highscore.ToString(), Game.Text("High Score"));
		Assert.Equal("High Score     " + Replay.highscore, Game.Text("First High Score"));
		Assert.Equal(Replay.highscoreMult2 + "." + Replay.highscoreMult1 + "x", Game.Text("Best Multiplier"));
		Game.EndRound();
		Host.Click("Reset High Score");
		Assert.Equal("0", Game.Text("High Score"));
		Assert.Equal("1.0x", Game.Text("Best Multiplier"));
		// keepSaved reloads from the prefs file that Reset High Score wrote. A stored 1 matches
		// the "1.0x" shown.
		Game.Load(keepSaved: true);
		Assert.Equal(1, PlayerPrefs.GetInt("HighScoreMultiplyer2"));
	}

	[Fact]
	public void ReplayStartsANewRoundWithANewThemeAndBackdrop()
	{
		Game.StartRound();
		Game.EndRound();
		// The theme and Player are captured before Replay, so the test can expect a new theme and
		// a new Player object.
		int theme = Replay.colourRandom;
		GameObject oldPlayer = Host.Object("Player");
		Host.Click("Replay");
		Host.Wait(0.1f);
		Assert.False(Base_1.gameEnd);
		Assert.Equal(5, Base_1.health);
		Assert.Equal(" 0", Game.Text("Score"));
		Assert.NotSame(oldPlayer, Host.Object("Player"));
		Assert.True(Host.Object("Gameplay Music").audio.isPlaying);
		Assert.Equal(0f, Host.Object("Title Music").audio.volume);
		Assert.DoesNotContain("Menu Gradient", Host.Display());
		Assert.NotEqual(theme, Replay.colourRandom);
		Assert.NotEqual(28, Equaliser_Movment.randomMovement);
		// The strip's x is -16·(min(randomMovement, 28) − 1). For example, 5 gives -64 and 28
		// gives -432.
		Assert.Equal(-16f * (Math.Min(Equaliser_Movment.randomMovement, 28) - 1), Game.Position("Backdrop Strip").x);
		Assert.False(Replay.replayPressed);
	}

	[Fact]
	public void DifficultyArrowsCycleAndSwitchTheLaunchers()
	{
		// The difficulty wraps both ways: two lefts from STEADY reach SUPER HUMAN, and a right
		// from SUPER HUMAN returns to CHILLED.
		Host.Click("Difficulty Right");
		Assert.Equal("STEADY", Game.Text("Difficulty"));
		Assert.True(Host.Object("Launcher 2").activeSelf);
		Assert.False(Host.Object("Launcher 3").activeSelf);
		Host.Click("Difficulty Left");
		Host.Click("Difficulty Left");
		Assert.Equal("SUPER HUMAN", Game.Text("Difficulty"));
		Assert.All(Enumerable.Range(1, 6), i => Assert.True(Host.Object("Launcher " + i).activeSelf));
		Host.Click("Difficulty Right");
		Assert.Equal("CHILLED", Game.Text("Difficulty"));
	}

	[Fact]
	public void ShapeButtonsCycleTheShapeAndItsEqualiser()
	{
		// Three shapes cycle: CIRCLE, TRIANGLE, SQUARE. Only the current shape's equaliser is
		// active.
		Host.Click("Shape Right");
		Assert.Equal("TRIANGLE", Game.Text("Shape"));
		Assert.True(Host.Object("Triangle Eq").activeSelf);
		Assert.False(Host.Object("Circle Eq").activeSelf);
		Host.Click("Shape Left");
		Host.Click("Shape Left");
		Assert.Equal("SQUARE", Game.Text("Shape"));
		Assert.True(Host.Object("Square Eq").activeSelf);
		Host.Click("Shape Right");
		Assert.Equal("CIRCLE", Game.Text("Shape"));
	}

	[Fact]
	public void ThePickedThemeColoursTheSceneAndTheMenuWipe()
	{
		Host.Wait(0.1f);
		Assert.InRange(Replay.colourRandom, 1, 32);
		// The picked theme is read by reflection from the public field named "Change" plus
		// colourRandom. Its entries are then matched to the materials they should colour.
		Color[] theme = (Color[])typeof(Change_Colour_Script).GetField("Change" + Replay.colourRandom).GetValue(Game.Script<Change_Colour_Script>("Colours"));
		Assert.Equal(theme[0], Host.Object("Background").renderer.material.GetColor("_Colours"));
		Assert.Equal(theme[2], Host.Object("Base").renderer.material.GetColor("_DiffuseColor"));
		Assert.Equal(theme[4], Host.Object("Player").renderer.sharedMaterial.GetColor("_Base_Colour"));
		Assert.Equal(theme[5], Host.Object("Launcher 4").renderer.sharedMaterial.GetColor("_Base_Colour"));
		Assert.Equal(theme[1], Host.Object("Menu Wipe").renderer.material.GetColor("_Colours"));
		Assert.Equal(theme[9], Change_Colour_Script.uiColour1);
	}

	[Fact]
	public void TheStripSlidesToThePickedBackdropWithItsSpinners()
	{
		Host.Wait(0.1f);
		// The start position of -432 is the formula's value for 28, with backdrop spinner 2
		// active.
		Assert.Equal(new Vector3(-432, -6, 0), Game.Position("Backdrop Strip"));
		Assert.True(Host.Object("Backdrop Spinner 2").activeSelf);
		Assert.False(Host.Object("Backdrop Spinner 3").activeSelf);
		// Setting randomMovement directly, without a new round, still moves the strip and swaps
		// the spinners within 0.1 s.
		Equaliser_Movment.randomMovement = 31;
		Host.Wait(0.1f);
		Assert.True(Host.Object("Backdrop Spinner 10").activeSelf);
		Assert.False(Host.Object("Backdrop Spinner 2").activeSelf);
		Equaliser_Movment.randomMovement = 5;
		Host.Wait(0.1f);
		Assert.Equal(new Vector3(-64, -6, 0), Game.Position("Backdrop Strip"));
		Assert.False(Host.Object("Backdrop Spinner 10").activeSelf);
	}

	[Fact]
	public void EqualisersMoveWithTheMusicAndTime()
	{
		Host.Wait(0.5f);
		Assert.InRange(Game.Position("Menu Bar 1").y, -0.7f, -0.6f);
		// The test equaliser follows sin(9·time) + 1.8, checked to 4 decimals.
		Assert.Equal(Mathf.Sin(Time.time * 9) + 1.8f, Game.Value("Test Eq", "_Equlizer_1"), 4);
		Host.Hold(KeyCode.Space, 0.1f);
		// Space destroys the menu bars outright rather than hiding them.
		Assert.DoesNotContain(Engine.objects, o => o.name == "Menu Bar 1");
		Host.Wait(13.3f);
		Assert.Equal(0.5f / Mathf.Sqrt(2) * 3 + 0.6f, Game.Value("Circle Eq", "_Equlizer_1"), 1);
	}

	[Fact]
	public void SlidersAndMuteSetTheVolumesAtGameEnd()
	{
		Host.Slide("Volume Slider", 0.3f);
		Host.Slide("Effects Slider", 0.6f);
		// A slider set during the menu sets the music volume but does not start playback.
		Assert.EndsWith(", volume 0.3, playing False\n", Host.Run("show Gameplay Music"));
		Assert.Equal(0.6f, Music_Slider.sfxVolume);
		// Mute zeroes both music and effects volume. The second click restores the slider's 0.3,
		// not 1.
		Host.Click("Mute");
		Assert.Equal(0f, Host.Object("Gameplay Music").audio.volume);
		Assert.Equal(0f, Music_Slider.sfxVolume);
		Assert.Contains("Sound Off", Host.Display());
		Assert.DoesNotContain("Sound On", Host.Display());
		Host.Click("Mute");
		Assert.Equal(0.3f, Host.Object("Gameplay Music").audio.volume);
	}

	[Fact]
	public void InvertedControlsAreSavedAndReadBackAtTheNextStart()
	{
		Host.Click("Invert");
		Game.StartRound();
		Host.Hold(KeyCode.LeftArrow, 0.1f);
		Assert.Equal(30f, Game.Facing("Player"), 1);
		// Reset Stats Yes saves every stat, gamesPlayed included. Without that key, the reloaded
		// game would not read back the invert setting.
		Host.Click("Reset Stats Yes");
		Game.Load(keepSaved: true);
		Host.Wait(0.1f);
		Assert.Equal(1, Invert_Controls.invertIntControls);
	}

	[Fact]
	public void SettingsAndStatsPanelsOpenAndCloseUnderTheClickLock()
	{
		// The second argument names the handler to call. Each click is followed by at least 1.2 s
		// because the click lock drops clicks that come sooner.
		Host.Click("Options", "OnSettingClick");
		Host.Wait(1.2f);
		// An open panel rests at about -50; a closed one rests 5 units further left.
		Assert.Equal(-50.00467f, Game.Position("Settings Panel").x, 3);
		Host.Click("Options", "OnSettingClickBack");
		Host.Wait(1.3f);
		Assert.Equal(new Vector3(-55.00467f, 0.860796f, 0), Game.Position("Settings Panel"));
		Host.Click("Options", "OnStatsClick");
		Host.Wait(1.2f);
		Assert.Equal(-50.00082f, Game.Position("Stats Panel").x, 3);
		// gamesPlayed is set to a nonzero value so that the reset to 0 can be seen.
		Stats.gamesPlayed = 4;
		Host.Click("Reset Stats Yes");
		Assert.Equal(0, Stats.gamesPlayed);
		Host.Click("Reset Stats No");
		Host.Wait(1.3f);
		Assert.Contains("Stats Back: Back", Host.Display());
		Assert.DoesNotContain("Reset Stats No", Host.Display());
	}

	[Fact]
	public void CreditsOpenGoBackAndParkOffScreen()
	{
		Host.Click("Credits", "OnCreditsClick");
		Host.Wait(1.2f);
		Assert.Equal(0.948908f, Game.Position("Credits Panel").y, 3);
		Host.Click("Credits", "OnCreditsClickBack");
		Host.Wait(1.3f);
		Assert.Equal(new Vector3(-50, 2.948908f, 0), Game.Position("Credits Panel"));
	}

	[Fact]
	public void TheLeaderboardLoadsScoresAndShows()
	{
		// Console output is captured to see both the script's empty-board message and Social's
		// line. Load clears Social.scores, so LoadScores hands the callback an empty array.
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try
		{
			Host.Click("Options", "OnGameCenterClick");
		}
		finally
		{
			// The console is restored in finally, so a failing click cannot leave later tests
			// writing into this buffer.
			Console.SetOut(console);
		}
		Assert.Contains("No scores loaded", output.ToString());
		Assert.Contains("Leaderboard shown", output.ToString());
	}

	[Fact]
	public void PowerUpsFadeInRunTheirCycleAndEnd()
	{
		// The power-ups are checked in a replayed round, one second after Replay.
		Game.StartRound();
		Game.EndRound();
		Host.Click("Replay");
		Host.Wait(1);
		Assert.True(Host.Object("Power Shield").activeSelf);
		Assert.Equal(1f, Game.Value("Power Shield", "_Alpha"));
		Assert.True(Host.Object("Blast Early").activeSelf);
		Host.Wait(11.5f);
		Assert.False(Host.Object("Blast Early").activeSelf);
		Assert.True(Host.Object("Blast Long").activeSelf);
		Vector3 scale = Host.Object("Blast Long").transform.localScale;
		// Turning Blast Long off and on runs OnEnable again. After 2.1 s its scale must match the
		// scale saved before.
		Host.Object("Blast Long").SetActive(false);
		Host.Object("Blast Long").SetActive(true);
		Host.Wait(2.1f);
		Assert.Equal(scale, Host.Object("Blast Long").transform.localScale);
		Game.EndRound();
		Host.Wait(0.1f);
		Assert.False(Host.Object("Blast Long").activeSelf);
		Assert.False(Host.Object("Power Shield").activeSelf);
	}

	[Fact]
	public void DecorationsPulseAndTheBottomIconsMove()
	{
		Host.Wait(1);
		// The base glow pulses as 75 + 5·sin(time).
		Assert.Equal(75 + Mathf.Sin(Time.time) * 5, Host.Object("Base Glow").transform.localScale.x, 3);
		// V and C held for 3.1 s move the bottom icons to -2 and -3.
		Host.Hold(KeyCode.V, 3.1f);
		Assert.Equal(-2f, Game.Position("Bottom Icons").y);
		Host.Hold(KeyCode.C, 3.1f);
		Assert.Equal(-3f, Game.Position("Bottom Icons").y);
	}
}
