/*
 * Checks level screens and layout: the stats level (27) and its help, the pull-down menu, and
 * camera moves driven by swipes that hide and show the on-screen texts. It also checks font sizes
 * scaled from the screen width and object positions chosen by aspect ratio. Game's width and
 * height set the stub screen before any level loads, so each level reads them when it starts. At
 * uses Game.Object, which also finds inactive objects.
 */
using UnityEngine;
using Xunit;
using static Game;

public class ScreenTests
{
	static Vector3 At(string name) => Object(name).transform.position;

	// The lifetime counts from PlayerPrefs, help and finish, and Escape back to the menu.
	[Fact]
	public void StatsShowTheLifetimeCountsAndSwapWithTheHelp()
	{
		var game = new Game().Menu().Do("tap info");
		var stats = Game.Get<UnityEngine.UI.Text>("stats");
		Assert.Contains("Mil-Spec Weapons opened: 0", stats.text);
		Assert.EndsWith("Total Weapons opened: 0", stats.text);
		// The test leaves and reopens info to see counts set while it was on the stats screen.
		PlayerPrefs.SetInt("Mil", 5);
		PlayerPrefs.SetInt("Kniv", 2);
		PlayerPrefs.SetInt("Tot", 9);
		game.Do("key Escape", "tap info");
		stats = Game.Get<UnityEngine.UI.Text>("stats");
		Assert.Contains("Mil-Spec Weapons opened: 5", stats.text);
		Assert.Contains("Knives opened: 2", stats.text);
		Assert.Contains("Total Weapons opened: 9", stats.text);
		game.Do("tap help");
		Assert.False(stats.enabled);
		Assert.True(Game.Object("instructions").activeSelf);
		game.Do("tap finish");
		Assert.True(stats.enabled);
		Assert.False(Game.Object("instructions").activeSelf);
		game.Do("key Escape");
		Assert.Equal(1, Application.loadedLevel);
	}

	// The menu, and swipes that hide and show the counts.
	[Theory]
	[InlineData(1920, 1080, "menuAnim", "backMenuAnim")]
	[InlineData(1024, 768, "menuAnim2", "backAnim2")]
	public void UpArrowOpensTheMenuAndASwipeUpClosesIt(int width, int height, string open, string close)
	{
		var game = new Game(width: width, height: height).Level(2).Do("tap up_arrow");
		Assert.True(Game.Slot.menuOpened);
		Assert.True(Game.Get<Animation>("menu").IsPlaying(open));
		// With the menu open, a 300 upward swipe closes it, and the counts stay shown.
		game.Do("swipe 0 300");
		Assert.False(Game.Slot.menuOpened);
		Assert.True(Game.Get<Animation>("menu").IsPlaying(close));
		Assert.True(Text("items_opened").enabled);
	}

	[Fact]
	public void SwipesHideAndShowTheCountsAndTheKeepTextWhileTheQuestionIsOpen()
	{
		// The second opening leaves the keep question open, so the swipes below show that the keep
		// text returns with moveback only while the question waits; once it is answered, the keep
		// text stays hidden.
		var game = new Game().Level(2).Only("awp_boom").Open().Do("tap no", "tap price_button").Open("lets_go1").Do("swipe 0 300");
		Assert.True(Game.Get<Animation>("Main Camera").IsPlaying("move"));
		foreach (var name in new[] { "items_opened", "money_spent", "mil_spec", "covert", "knives", "keep_text", "price_text" })
			Assert.False(Text(name).enabled, name);
		game.Do("swipe 0 -300");
		Assert.True(Game.Get<Animation>("Main Camera").IsPlaying("moveback"));
		foreach (var name in new[] { "items_opened", "money_spent", "restricted", "covert", "keep_text" })
			Assert.True(Text(name).enabled, name);
		game.Do("tap no", "swipe 0 300", "swipe 0 -300");
		Assert.True(Text("items_opened").enabled);
		Assert.False(Text("keep_text").enabled);
		// A mostly sideways drag, 200 across and 20 up, does not start move: the camera stays on
		// moveback.
		game.Do("swipe 200 20");
		Assert.True(Game.Get<Animation>("Main Camera").IsPlaying("moveback"));
		game = new Game().Menu().Do("tap inventory_bag", "swipe 0 300");
		Assert.True(Game.Get<Animation>("Main Camera").IsPlaying("move"));
		game.Do("swipe 0 -300");
		Assert.True(Game.Get<Animation>("Main Camera").IsPlaying("moveback"));
	}

	// Font sizes as fractions of the screen width, per level group.
	[Theory]
	[InlineData(2, 27, 35)]
	[InlineData(3, 27, 35)]
	[InlineData(23, 35, 38)]
	[InlineData(4, 35, 38)]
	public void TextSizesAreFractionsOfTheScreenWidth(int level, int cases, int keep)
	{
		new Game(width: 1000, height: 600).Level(level);
		Assert.Equal(cases, Text("items_opened").fontSize);
		Assert.Equal(keep, Text("keep_text").fontSize);
		Assert.Equal(23, Text("money_spent").fontSize);
		Assert.Equal(33, Text("covert").fontSize);
		Assert.Equal(26, Text("price_text").fontSize);
		Assert.Equal(level == 23 ? 38 : 0, Text("knife_name").fontSize);
	}

	[Fact]
	public void InventoryCountSizeIsAFractionOfTheScreenWidth()
	{
		new Game(width: 1000, height: 600).Menu().Do("tap inventory_bag");
		Assert.Equal(35, Text("items_count").fontSize);
	}

	// Positions for each aspect band, per level.
	[Theory]
	[InlineData(1920, 1080, -8.2f, -6.6f, -7.5f, 8f, 5.5f)]
	[InlineData(1600, 1000, -7.429333f, -5.8f, -6.6f, 6.97f, 5.5f)]
	[InlineData(1500, 1000, -6.861506f, -5.25f, -6.2732f, 6.53f, 4.61f)]
	[InlineData(1024, 768, -6.114831f, -4.58f, -5.42f, 5.6f, 3.77f)]
	public void ObjectsArePlacedForTheAspectBand(int width, int height, float info, float leaderboard, float clear, float bag, float version)
	{
		var game = new Game(width: width, height: height).Menu();
		Assert.Equal(info, At("info").x);
		Assert.Equal(leaderboard, At("leaderboard").x);
		game.Do("tap weapon_case");
		Assert.Equal(bag, At("inventory_bag").x);
		// The 1.7 cut marks only 1920×1080 as wide, which switches between sprites9 and
		// sprites163.
		bool wide = width / (float)height >= 1.7f;
		Assert.Equal(wide, Game.Object("sprites9").activeSelf);
		Assert.Equal(!wide, Game.Object("sprites163").activeSelf);
		Assert.Equal(width == 1024 ? -6.32f : -4.5f, At("sprites163").y);
		game.Do("tap inventory_bag");
		Assert.Equal(clear, At("clear_button").x);
		// Two Escapes go from the inventory to the case level and then to the menu before info is
		// tapped.
		game.Do("key Escape", "key Escape", "tap info");
		Assert.Equal(version, At("version").x);
	}
}
