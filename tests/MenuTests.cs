/*
 * Checks the start screen and the menu. Ads start with the given game ID, or log an error without
 * one, and Play Games is asked to sign in. The wheel appears after about a second and the menu
 * (level 1) follows. Menu buttons open their levels and panels, and reaching a lifetime-count
 * threshold reports one achievement. Messages from the ads and Play Games stubs reach the test
 * through Game.Lines, which Logged searches by substring.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests
{
	// Ads start with the game ID, Play Games asks for sign-in, the wheel spins a second later, the menu opens.
	[Fact]
	public void StartScreenInitializesAdsSignsInSpinsTheWheelAndOpensTheMenu()
	{
		var game = new Game("42");
		Assert.True(game.Logged("Ads: initialized with game ID 42"));
		Assert.True(Advertisement.isInitialized);
		Assert.True(game.Logged("Play Games: sign-in asked"));
		Assert.False(Game.Object("wheel").activeSelf);
		// 1.1 seconds is just past the wheel's one-second delay; one more second, 2.1 in all,
		// reaches the menu.
		game.Do("wait 1.1");
		Assert.True(Game.Object("wheel").activeSelf);
		Assert.True(Game.Get<Animation>("wheel").IsPlaying("spinning"));
		game.Do("wait 1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(game.Logged("Exception"));
	}

	[Fact]
	public void StartScreenWithoutAGameIdLogsTheErrorKeepsAdsOffAndStillOpensTheMenu()
	{
		var game = new Game("");
		// This check matches a whole line exactly, not a substring, so the "error: " prefix is
		// part of what is expected.
		Assert.Contains("error: A valid game ID is required to initialize Unity Ads.", game.Lines);
		Assert.False(Advertisement.isInitialized);
		game.Menu();
		Assert.Equal(1, Application.loadedLevel);
	}

	// Each button of the table opens its level; info opens the stats.
	[Fact]
	public void MenuButtonsOpenTheirLevels()
	{
		var game = new Game().Menu();
		// Each entry goes back with Escape, which leads from a case level to 1.
		foreach (var (name, level) in Levels.Menu)
		{
			game.Do("tap " + name);
			Assert.Equal(level, Application.loadedLevel);
			game.Do("key Escape");
			Assert.Equal(1, Application.loadedLevel);
		}
		game.Do("tap info");
		Assert.Equal(27, Application.loadedLevel);
	}

	[Fact]
	public void MenuPanelsOpenOneAtATimeAndClose()
	{
		var game = new Game().Menu().Do("tap left_back");
		Assert.True(Game.Object("cases_back").activeSelf);
		Assert.True(Game.Get<Animation>("cases_back").IsPlaying("casesAnim"));
		// Tapping another panel while one is open does nothing: capsules and souvenirs stay hidden
		// until cases is closed.
		game.Do("tap right_back", "tap down_back");
		Assert.False(Game.Object("capsules_back").activeSelf);
		Assert.False(Game.Object("souvenirs_back").activeSelf);
		game.Do("tap close_cases", "tap right_back");
		Assert.True(Game.Get<Animation>("cases_back").IsPlaying("casesClose"));
		Assert.True(Game.Get<Animation>("capsules_back").IsPlaying("capsulesAnim"));
		game.Do("tap close_capsules", "tap down_back");
		Assert.True(Game.Get<Animation>("capsules_back").IsPlaying("capsulesClose"));
		Assert.True(Game.Get<Animation>("souvenirs_back").IsPlaying("souvenirAnim"));
		game.Do("tap close_souvenir");
		Assert.True(Game.Get<Animation>("souvenirs_back").IsPlaying("souvenirClose"));
	}

	// The achievements and leaderboard UIs, through Play Games.
	[Fact]
	public void AchievementAndLeaderboardButtonsShowThePlayGamesUIs()
	{
		var game = new Game().Menu().Do("tap achievement", "tap leaderboard");
		Assert.True(game.Logged("Play Games: achievements UI"));
		Assert.True(game.Logged("Play Games: leaderboard UI YOUR_LEADERBOARD_ID"));
	}

	/// <summary>
	/// Each row seeds a lifetime key one below a threshold, for example Cov at 49, so the pick
	/// makes 50 and reports YOUR_ACHIEVEMENT_ID_COVERT.
	/// </summary>
	[Theory]
	[InlineData("famas_doomkitty", "Mil", 99, "YOUR_ACHIEVEMENT_ID_MILSPEC")]
	[InlineData("famas_doomkitty", "Mil", 499, "YOUR_ACHIEVEMENT_ID_MILSPEC_2")]
	[InlineData("galirar_orange", "Res", 99, "YOUR_ACHIEVEMENT_ID_RESTRICTED")]
	[InlineData("sawedoff_orange", "Class", 499, "YOUR_ACHIEVEMENT_ID_CLASSIFIED_2")]
	[InlineData("awp_boom", "Cov", 49, "YOUR_ACHIEVEMENT_ID_COVERT")]
	[InlineData("awp_boom", "Cov", 199, "YOUR_ACHIEVEMENT_ID_COVERT_2")]
	[InlineData("knife", "Kniv", 19, "YOUR_ACHIEVEMENT_ID_KNIFE_20")]
	[InlineData("knife", "Kniv", 49, "YOUR_ACHIEVEMENT_ID_KNIFE_50")]
	[InlineData("awp_boom", "Tot", 1999, "YOUR_ACHIEVEMENT_ID_ALL")]
	public void AnAchievementIsReportedWhenItsCountReachesTheThreshold(string item, string key, int before, string achievement)
	{
		var game = new Game().Menu();
		PlayerPrefs.SetInt(key, before);
		game.Do("tap weapon_case").Only(item).Open();
		Assert.Equal(before + 1, PlayerPrefs.GetInt(key));
		Assert.True(game.Logged("Play Games: progress 100 on " + achievement));
		// Exactly one progress line is allowed: the pick also raises Tot, and that must not report
		// a second achievement.
		Assert.Equal(1, game.Lines.Count(line => line.Contains("Play Games: progress")));
	}

	[Fact]
	public void EachKnifeIsReportedAsALeaderboardScore()
	{
		var game = new Game().Menu();
		// Kniv goes from 6 to 7 and is sent as the score; 7 is under every knife threshold, so no
		// progress is reported.
		PlayerPrefs.SetInt("Kniv", 6);
		game.Do("tap weapon_case").Only("knife").Open();
		Assert.True(game.Logged("Play Games: score 7 on YOUR_LEADERBOARD_ID_KNIVES"));
		Assert.False(game.Logged("Play Games: progress"));
	}
}
