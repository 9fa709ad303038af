using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the jobs rest on, grouped by the scripts that hold
/// them.
/// </summary>
public class ScoringRules
{
	public ScoringRules()
	{
		Game.Load();
		Game.StartNow();
	}

	// Enemy_Script, Enemy_Script1 and Object_Movement1: blocks add tenths that carry into the
	// whole number, each scored at the new multiplier; the shield flashes and settles at 1.5.
	[Fact]
	public void BlockedShotsCarryTheTenthsIntoTheWholeMultiplier()
	{
		foreach (int degrees in new[] { -20, -10, 0, 10, 20 })
			Game.Fire(degrees == 0 ? "Shot" : "Plain Shot", 6 * Mathf.Sin(degrees * (float)Math.PI / 180), 6 * Mathf.Cos(degrees * (float)Math.PI / 180));
		Host.Wait(0.9f);
		Assert.Equal("2.0x", Game.Text("Multiplier"));
		Assert.Equal(2f, Object_Movement1.multiplyer, 4);
		Assert.Equal(800f, Object_Movement1.scoreCount);
		Assert.InRange(Game.Value("Player", "_Emissive"), 1f, 1.3f);
		Assert.Contains(Engine.objects, o => o.name == "Shot" && o.audio.isPlaying && o.audio.pitch >= 0.3f && o.audio.pitch <= 1.2f);
		Host.Wait(0.25f);
		Assert.Equal(1.5f, Game.Value("Player", "_Emissive"));
	}

	// Enemy_Script and Base_1: a shot at the base resets the multiplier and costs one health.
	[Fact]
	public void AShotAtTheBaseResetsTheMultiplierAndCostsHealth()
	{
		Game.Fire("Plain Shot", 0, 6);
		Host.Wait(0.9f);
		Game.Fire("Plain Shot", 0, -6);
		Host.Wait(1.5f);
		Assert.Equal("1.0x", Game.Text("Multiplier"));
		Assert.Equal(1f, Object_Movement1.multiplyer);
		Assert.Equal(4, Base_1.health);
		Assert.DoesNotContain(Engine.objects, o => o.name == "Plain Shot" && o.activeSelf && o.transform.position.magnitude < 1.5f);
	}

	// Enemy_Script_2: health stays capped at 5.
	[Fact]
	public void TheHealthShotNeverRaisesHealthPastFive()
	{
		Game.Fire("Health Shot", -6, 0);
		Host.Wait(1.5f);
		Assert.Equal(5, Base_1.health);
		Assert.Equal("2.0x", Game.Text("Multiplier"));
	}

	// Enemy_Script1: its shots go when the round ends; blocks after the end count nothing.
	[Fact]
	public void ShotsGoAndCountNothingOnceTheRoundHasEnded()
	{
		GameObject shot = Game.Fire("Shot", 0, -6);
		GameObject plain = Game.Fire("Plain Shot", 0, 6);
		Base_1.gameEnd = true;
		Host.Wait(1);
		Assert.DoesNotContain(shot, Engine.objects);
		Assert.Contains(plain, Engine.objects);
		Assert.Equal(0f, Object_Movement1.scoreCount);
	}

	// Object_Movement1: each shape and difficulty keeps its own best score.
	[Fact]
	public void EachShapeAndDifficultyKeepsItsOwnBest()
	{
		Base_1.gameEnd = true;
		Host.Click("Shape Right");
		Host.Click("Difficulty Right");
		Host.Click("Difficulty Right");
		Game.StartNow();
		Game.Fire("Plain Shot", 0, 6);
		Host.Wait(0.9f);
		Assert.Equal(120f, Replay.triangelhighscore3);
		Assert.Equal(0f, Replay.highscore);
		Assert.Equal(0f, Replay.triangelhighscore2);
		Assert.Equal("120", Game.Text("High Score"));
		Assert.Equal("High Score     0", Game.Text("First High Score"));
	}

	// Enemy_Block_Destoryer: no shots while the round is over, and no flash from 250000 points.
	[Fact]
	public void LaunchersHoldFireAfterTheRoundAndStopFlashingAtHighScores()
	{
		Object_Movement1.scoreCount = 250000;
		Host.Wait(5);
		Assert.Contains(Engine.objects, o => o.name == "Shot" && o.activeSelf);
		Assert.Equal(0f, Game.Value("Launcher 1", "_Emissive"));
		Game.Load();
		Host.Wait(5.5f);
		Assert.Equal(0f, Game.Value("Launcher 1", "_Emissive"));
	}
}

public class MenuRules
{
	public MenuRules()
	{
		Game.Load();
	}

	// Change_Difficulty, Shape_Button, Music_Slider, Sound_Mute_Button, UI_Options_Menu and
	// Credits answer only after a round.
	[Fact]
	public void MenuButtonsAreIgnoredWhileARoundRuns()
	{
		Game.StartNow();
		Host.Click("Difficulty Right");
		Host.Click("Shape Right");
		Host.Click("Mute");
		Host.Slide("Volume Slider", 0.2f);
		Host.Click("Options", "OnSettingClick");
		Host.Click("Credits", "OnCreditsClick");
		Host.Wait(1.2f);
		Assert.Equal("CHILLED", Game.Text("Difficulty"));
		Assert.Equal("CIRCLE", Game.Text("Shape"));
		Assert.False(Sound_Mute_Button.muteSound);
		Assert.Equal(1f, Host.Object("Gameplay Music").audio.volume);
		Assert.Equal(-55.00467f, Game.Position("Settings Panel").x);
		Assert.Equal(2.948908f, Game.Position("Credits Panel").y);
	}

	// UI_Options_Menu and Credits: one panel at a time, no second click within 1.2 s, and no
	// back while the reset stats prompt shows.
	[Fact]
	public void TheClickLockAndTheOpenPanelHoldOtherClicks()
	{
		Host.Click("Options", "OnSettingClick");
		Host.Click("Options", "OnSettingClickBack");
		Host.Wait(1.3f);
		Assert.Equal(-50.00467f, Game.Position("Settings Panel").x, 3);
		Host.Click("Options", "OnStatsClick");
		Host.Click("Credits", "OnCreditsClick");
		Host.Wait(1.2f);
		Assert.Equal(-45.00082f, Game.Position("Stats Panel").x, 3);
		Assert.Equal(2.948908f, Game.Position("Credits Panel").y);
		Reset_Stats_Bro.bringInYesAndNo = true;
		Host.Click("Options", "OnSettingClickBack");
		Host.Wait(1.3f);
		Assert.Equal(-50.00467f, Game.Position("Settings Panel").x, 3);
		Host.Click("Reset Stats No");
		Host.Wait(1.3f);
		Assert.False(Reset_Stats_Bro.bringInYesAndNo);
	}

	// Difficulty_Label: spawners 1 and 6 at every level; 2, 5, 4 and 3 join in that order.
	[Fact]
	public void EachDifficultySwitchesItsOwnLaunchers()
	{
		string[] expected = { "100001", "110001", "110011", "110111", "111111" };
		Host.Wait(0.02f);
		foreach (string set in expected)
		{
			Assert.Equal(set, string.Concat(Enumerable.Range(1, 6).Select(i => Host.Object("Launcher " + i).activeSelf ? "1" : "0")));
			Host.Click("Difficulty Right");
		}
	}

	// Main_Menu: the Play button destroys the menu particles and starts the tutorial, not the
	// round; Space starts the round at once (Menu_Script) and clears score and timer.
	[Fact]
	public void PlayRunsTheTutorialFirstWhileSpaceStartsTheRoundAtOnce()
	{
		Host.Click("Main Menu", "OnPlayClick");
		Host.Wait(1);
		Assert.Null(Engine.Find("Menu Particles 1"));
		Assert.True(Base_1.gameEnd);
		Assert.Contains("Tutorial Text", Host.Display());
		Object_Movement1.scoreCount = 50;
		Game.StartNow();
		Assert.False(Base_1.gameEnd);
		Assert.Equal(0f, Object_Movement1.scoreCount);
	}

	// Main_Menu: a replayed round is handed over at once, as at the tutorial's end; the hidden
	// tutorial hides its hints, though the tutorial clock is past their times.
	[Fact]
	public void AReplayedRoundSkipsTheTutorialAndItsHints()
	{
		Game.StartRound();
		Game.EndRound();
		Host.Click("Replay");
		Host.Wait(2);
		Assert.Equal(100f, Game.Position("Main Menu").y);
		Assert.False(Host.Object("Tutorial").activeSelf);
		Assert.DoesNotContain("Hint", Host.Display());
	}

	// Reset_Stats_Bro: every stat is saved under its own key.
	[Fact]
	public void ResetStatsSavesEveryKey()
	{
		Host.Click("Reset Stats Yes");
		Game.Load(keepSaved: true);
		foreach (string key in new[] { "powerUpsUsed", "wubsWubed", "totalScore", "amountLetThough", "amountFired", "gamesPlayed", "timeSeconds", "timeMins", "timeHours", "timeday" })
			Assert.True(PlayerPrefs.HasKey(key), key);
	}

	// Change_Colour_Script: the theme is applied for 2 s only, until a new round resets the timer.
	[Fact]
	public void TheThemeIsLeftAloneAfterTwoSeconds()
	{
		Host.Wait(2.1f);
		Color shown = Host.Object("Background").renderer.material.GetColor("_Colours");
		Replay.colourRandom = Replay.colourRandom % 32 + 1;
		Host.Wait(0.1f);
		Assert.Equal(shown, Host.Object("Background").renderer.material.GetColor("_Colours"));
	}

	// Equaliser_Movment: in the triangle and square shapes the strip moves only at a round's end or
	// a replay.
	[Fact]
	public void OtherShapesMoveTheStripOnlyAtTheEndOrAReplay()
	{
		Host.Click("Shape Right");
		Game.StartNow();
		Equaliser_Movment.randomMovement = 3;
		Host.Wait(0.1f);
		Assert.Equal(-432f, Game.Position("Backdrop Strip").x);
		Base_1.gameEnd = true;
		Host.Wait(0.1f);
		Assert.Equal(-32f, Game.Position("Backdrop Strip").x);
		Assert.False(Host.Object("Backdrop Spinner 1").activeSelf);
	}
}

public class ControlRules
{
	public ControlRules()
	{
		Game.Load();
	}

	// Object_Movement1 and Object_Movement2: inverted, Left turns right, and the trim follows.
	[Fact]
	public void InvertedControlsSwapTheSidesForTheShieldAndItsTrim()
	{
		Invert_Controls.invertIntControls = 1;
		Game.StartNow();
		Host.Touch(true, 0.1f);
		Assert.Equal(30f, Game.Facing("Player"), 1);
		Assert.Equal(30f, Game.Facing("Shield Trim"), 1);
		Host.Hold(KeyCode.RightArrow, 0.2f);
		Assert.Equal(-30f, Game.Facing("Player"), 1);
		Assert.Equal(-30f, Game.Facing("Shield Trim"), 1);
	}

	// Object_Movement1: no turning once the round is over.
	[Fact]
	public void TheShieldDoesNotTurnOutsideARound()
	{
		Host.Hold(KeyCode.LeftArrow, 0.5f);
		Assert.Equal(0f, Game.Facing("Player"), 3);
	}

	// Invert_Controls: the saved setting is read back only once "gamesPlayed" exists, and the
	// first click after that turns it off.
	[Fact]
	public void TheSavedInvertSettingNeedsGamesPlayed()
	{
		Host.Click("Invert");
		Host.Click("Reset High Score");
		Game.Load(keepSaved: true);
		Host.Wait(0.1f);
		Assert.Equal(0, Invert_Controls.invertIntControls);
		PlayerPrefs.SetInt("gamesPlayed", 1);
		PlayerPrefs.SetInt("invertControls", 1);
		PlayerPrefs.Save();
		Game.Load(keepSaved: true);
		Host.Wait(0.1f);
		Assert.Equal(1, Invert_Controls.invertIntControls);
		Host.Click("Invert");
		Assert.Equal(0, Invert_Controls.invertIntControls);
	}
}

public class PowerUpRules
{
	// Object_Movement3: a shot that hits the power shield scores 500 a multiplier, and the shield
	// fades and goes 2 s later.
	[Fact]
	public void AHitPowerShieldScoresThenFadesAndGoes()
	{
		Game.Load();
		Game.StartRound();
		Game.EndRound();
		Host.Click("Replay");
		Game.Fire("Plain Shot", -6, 0);
		Host.Wait(1.2f);
		Assert.Equal(500f, Object_Movement1.scoreCount);
		Assert.True(Host.Object("Power Shield").activeSelf);
		Host.Wait(2.1f);
		Assert.False(Host.Object("Power Shield").activeSelf);
	}
}
