/*
 * Runs Program's lift and level-clear setups under xUnit and judges the level-clear screen by the
 * console text the constructor captures into a StringWriter. Screen, GUI.click, PlayerPrefs and
 * Application.loadedLevel are static, so each theory case sets them first.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	System.IO.StringWriter output = new();

	public Tests() => System.Console.SetOut(output);

	/// <summary>
	/// Counts occurrences by splitting: "a-a".Split("a") gives three parts, so 2.
	/// </summary>
	int Count(string text) => output.ToString().Split(text).Length - 1;

	[Fact]
	public void LiftComesOnOnlyWhenThePlayerLeaves()
	{
		var (lift, player, other) = Program.MakeLift();
		lift.gameObject.SendMessage("OnTriggerExit", other);
		Assert.Equal("False False False False", Program.Parts(lift));
		lift.gameObject.SendMessage("OnTriggerExit", player);
		Assert.Equal("True True True True", Program.Parts(lift));
	}

	// Once clear, two OnGUI calls: one ad, and a click only while SoundOn is "True".
	[Theory]
	[InlineData(0.67f, 0.73f, 5)] // Next
	[InlineData(0.44f, 0.73f, 3)] // Replay
	[InlineData(0.55f, 0.46f, 1)] // Menu
	public void LevelClearScreenAndItsButtons(float x, float y, int level)
	{
		Screen.width = 800;
		Screen.height = 600;
		GUI.click = (x * 800, y * 600);
		Application.loadedLevel = 3;
		// Cleared first so the final "true" can only come from this case's OnGUI calls.
		PlayerPrefs.SetString("level2cleared", "");
		playerfire3 fire = Program.MakeLevelClear();
		fire.gameObject.SendMessage("OnGUI");
		Assert.Equal("", output.ToString());
		fire.done.levelClear = true;
		PlayerPrefs.SetString("SoundOn", "True");
		fire.gameObject.SendMessage("OnGUI");
		// Only the case differs from "True", so the single expected click shows the SoundOn check
		// is case-sensitive.
		PlayerPrefs.SetString("SoundOn", "true");
		fire.gameObject.SendMessage("OnGUI");
		Assert.Equal(1, Count("Interstitial ad shown"));
		Assert.Equal(2, Count("Loaded level " + level));
		Assert.Equal(1, Count("Click played"));
		Assert.True(playerfire3.goToNext);
		Assert.False(fire.LiftAudio.enabled || fire.LiftAudio1.enabled || fire.LiftAudio2.enabled);
		Assert.Equal("true", PlayerPrefs.GetString("level2cleared"));
	}
}
