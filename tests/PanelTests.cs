/*
 * Each test drives one panel through Program.Load and Program.Play and then reads the static state
 * the panel left behind: saved ints, the requested scene, the opened address, the clip played,
 * crash.dead, zaman.isFinished and Time.timeScale. The button constants aim the single click, and
 * Levels runs the four button tests once for every level that has a panel. The later tests vary
 * the seconds played and the star bands to cover each branch of the star choice.
 */
using UnityEngine;
using Xunit;

// The panels share static state: zaman, crash, PlayerPrefs, Time, Application and GUI.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PanelTests
{
	public static TheoryData<int> Levels = new TheoryData<int> { 1, 2, 3, 4, 5, 6, 7, 8, 9, 14, 15, 16, 17, 18, 19, 20 };

	// The button centres on the 1280 x 720 screen.
	const float continueX = 752, retryX = 677, moreGamesX = 604, menuX = 530, buttonsY = 516;

	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test; crash.dead starts
	/// true so that a test can see the panel clear it.
	/// </summary>
	public PanelTests()
	{
		PlayerPrefs.DeleteAll();
		Application.requestedLevel = null;
		Application.openedURL = null;
		crash.dead = true;
	}

	[Theory, MemberData(nameof(Levels))]
	public void ContinueSavesTheLevelStarsAndScoreThenGoesToTheLevelMenu(int level)
	{
		// The panel is kept so its audio source can be read afterwards.
		MonoBehaviour panel = Program.Load(level);
		Program.Play(panel, level, 10f, continueX, buttonsY, 1500);
		Assert.Equal(level, PlayerPrefs.GetInt("SavedLevel" + level, 0));
		Assert.Equal(3, PlayerPrefs.GetInt("lvl" + level + "_uc", 0));
		Assert.Equal(1500, PlayerPrefs.GetInt("lvl" + level + "score", 0));
		// Level 20 is the only level whose continue leads to Final instead of the level menu.
		Assert.Equal(level == 20 ? "Final" : "levelMenu", Application.requestedLevel);
		Assert.Equal("ButtonClcik", panel.audio.played?.name);
		Assert.False(crash.dead);
		Assert.False(zaman.isFinished);
		Assert.Equal(1f, Time.timeScale);
	}

	[Theory, MemberData(nameof(Levels))]
	public void RetryReloadsTheRunningSceneAndSavesNothing(int level)
	{
		Program.Play(Program.Load(level), level, 10f, retryX, buttonsY, 1500);
		Assert.Equal(level, Application.requestedLevel);
		Assert.False(crash.dead);
		Assert.False(zaman.isFinished);
		Assert.Equal(1f, Time.timeScale);
		Assert.Empty(PlayerPrefs.saved);
	}

	[Theory, MemberData(nameof(Levels))]
	public void MoreGamesOpensTheStorePageAndKeepsThePanel(int level)
	{
		Program.Play(Program.Load(level), level, 10f, moreGamesX, buttonsY, 1500);
		// More games opens an address but loads no scene, and leaves the panel up with the level
		// still finished.
		Assert.StartsWith("https://play.google.com/store/apps/developer?id=", Application.openedURL);
		Assert.Equal(1f, Time.timeScale);
		Assert.True(zaman.isFinished);
		Assert.Null(Application.requestedLevel);
		Assert.Empty(PlayerPrefs.saved);
	}

	[Theory, MemberData(nameof(Levels))]
	public void MainMenuGoesToTheMenuAndSavesNothing(int level)
	{
		Program.Play(Program.Load(level), level, 10f, menuX, buttonsY, 1500);
		Assert.Equal("menupu3", Application.requestedLevel);
		Assert.False(crash.dead);
		Assert.False(zaman.isFinished);
		Assert.Equal(1f, Time.timeScale);
		Assert.Empty(PlayerPrefs.saved);
	}

	// 40.5 s played leaves 79.5, truncated to 79: two stars (not three, not none).
	[Theory]
	[InlineData(7, 40.5f, "lvl7_iki", 2)]
	[InlineData(2, 100f, "lvl2_bir", 1)]
	public void FewerSecondsLeftSaveFewerStars(int level, float seconds, string key, int stars)
	{
		Program.Play(Program.Load(level), level, seconds, continueX, buttonsY, 1500);
		Assert.Equal(stars, PlayerPrefs.GetInt(key, 0));
		// Three ints means the level, exactly one star key and the score, so no other band's key
		// is saved.
		Assert.Equal(3, PlayerPrefs.saved.Count);
	}

	[Fact]
	public void WhereBandsOverlapTheLaterBandWins()
	{
		MonoBehaviour panel = Program.Load(18);
		((dynamic)panel).ikinci = 119f;
		Program.Play(panel, 18, 10f, continueX, buttonsY, 1500);
		Assert.Equal(2, PlayerPrefs.GetInt("lvl18_iki", 0));
		Assert.Equal(3, PlayerPrefs.saved.Count);
	}

	[Fact]
	public void NoBandMatchedDrawsNoContinueButton()
	{
		// At 130 seconds played no band matches, so continue is never drawn and the click hits
		// nothing.
		Program.Play(Program.Load(14), 14, 130f, continueX, buttonsY, 1500);
		Assert.DoesNotContain(GUI.drawn, button => button.skin.name == "skinnext");
		Assert.Empty(PlayerPrefs.saved);
		Assert.Null(Application.requestedLevel);
		Assert.True(zaman.isFinished);
	}

	[Fact]
	public void AnUnfinishedLevelDrawsNoButton()
	{
		MonoBehaviour panel = Program.Load(6);
		// Play's finishing step is skipped here, so the level is not marked finished before OnGUI.
		panel.SendMessage("Start");
		Time.timeSinceLevelLoad = 10f;
		GUI.drawn.Clear();
		GUI.click = (continueX, buttonsY);
		panel.SendMessage("OnGUI");
		Assert.Empty(GUI.drawn);
		Assert.Empty(PlayerPrefs.saved);
		Assert.True(crash.dead);
	}

	[Fact]
	public void ALaterRunWithFewerStarsKeepsTheEarlierStarKey()
	{
		Program.Play(Program.Load(1), 1, 10f, continueX, buttonsY, 1500);
		// The slower second run saves a different star key, so the first run's key stays while the
		// score is overwritten.
		Program.Play(Program.Load(1), 1, 45f, continueX, buttonsY, 900);
		Assert.Equal(3, PlayerPrefs.GetInt("lvl1_uc", 0));
		Assert.Equal(2, PlayerPrefs.GetInt("lvl1_iki", 0));
		Assert.Equal(900, PlayerPrefs.GetInt("lvl1score", 0));
	}
}
