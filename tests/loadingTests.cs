/*
 * Tests the loading screen by setting the Mode and Levelno prefs, invoking its private Start and
 * Update through reflection, and checking the briefing text, time scale and panel. Each test
 * builds a fresh screen through play, which fixes the unscaled frame time before the single
 * Update.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Drives loading as the example does: PlayerPrefs as the menu sets them, Start, then one Update.
public class loadingTests
{
	static loading play(int mode, int level, float seconds)
	{
		PlayerPrefs.SetInt("Mode", mode);
		PlayerPrefs.SetInt("Levelno", level);
		var screen = new loading { textBox = new Text(), LoadingPanel = new GameObject() };
		send(screen, "Start");
		// Update is driven by unscaled time because Start sets timeScale to zero; in the
		// word-by-word test, one second yields the first five words.
		Time.unscaledDeltaTime = seconds;
		send(screen, "Update");
		return screen;
	}

	// Unity calls these private messages by reflection.
	static void send(loading screen, string message) => typeof(loading).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, null);

	[Theory]
	[InlineData(0, 4, "Excellent Commander, Save the girl and help her to escape.")]
	[InlineData(1, 4, "Good Job Commander, You have atsied Head Quarter. We have reports that terrorists have gathered up again, cush them with full force")]
	[InlineData(0, 9, "")]
	public void Start_pauses_and_picks_the_briefing_by_mode_and_level(int mode, int level, string briefing)
	{
		var screen = play(mode, level, 100);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(briefing, screen.textBox.text);
	}

	[Fact]
	public void Update_types_the_briefing_word_by_word_in_real_time()
	{
		Assert.Equal("Commander, Lead the army and", play(0, 1, 1).textBox.text);
	}

	[Fact]
	public void loadGamePlay_resumes_time_and_hides_the_panel()
	{
		// With zero seconds, the single Update types nothing before loadGamePlay runs.
		var screen = play(0, 1, 0);
		screen.loadGamePlay();
		Assert.Equal(1, Time.timeScale);
		Assert.False(screen.LoadingPanel.activeSelf);
	}
}
