/*
 * Checks opening a case in a level: the spin picks the item under the marker, counts it in
 * PlayerPrefs and the session counters, and asks whether to keep it; it also checks knife reveals,
 * prices, the ad chance and the session rarity lines. Each test starts a fresh Game, enters a
 * level through its menu button and often sets every slot to one item with Only. It then drives
 * taps, waits, keys and swipes through Do and reads objects and texts by name through Game's
 * static helpers. Open taps a case button and waits 12 seconds, long enough for the keep question
 * to show.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Game;

public class CaseTests
{

	// 40 items spin, slow and stop; the one under the marker is picked and counted; the keep question shows.
	[Fact]
	public void OpeningACasePicksTheItemUnderTheMarkerCountsItAndAsksToKeepIt()
	{
		// A fixed seed keeps UnityEngine.Random's sequence the same on every run, so any random
		// choice made during the spin repeats from run to run.
		UnityEngine.Random.seed = 7;
		// Only the tap happens here, with no wait, so the next checks see the case mid-spin: 40
		// item instances are laid out and the start button is gone.
		var game = new Game().Level(2).Do("tap lets_go");
		Assert.False(Text("knife_name").enabled);
		Assert.Equal(40, Game.Slot.instances.Count);
		Assert.False(Game.Object("lets_go").activeSelf);
		game.Open("lets_go_grey");
		var picked = Game.Picker.current;
		// The pick must stand within 1.85 world units of the marker along x.
		Assert.True(System.Math.Abs(picked.transform.position.x - Game.Object("marker").transform.position.x) < 1.85f);
		Assert.Contains(picked, Game.Slot.instances.Cast<GameObject>());
		Assert.Equal(picked.name, Game.Picker.s);
		// Maps the picked item's tag to its lifetime PlayerPrefs key; First throws on any tag
		// outside these five, which fails the test.
		var key = new[] { ("mil-spec", "Mil"), ("restricted", "Res"), ("classified", "Class"), ("convert", "Cov"), ("convert_knife", "Kniv") }.First(pair => pair.Item1 == picked.tag).Item2;
		Assert.Equal(1, PlayerPrefs.GetInt(key));
		Assert.Equal(1, PlayerPrefs.GetInt("Tot"));
		Assert.Equal(1, guitext_assembly.cases_opened);
		Assert.True(Game.Object("yes").activeSelf && Game.Object("no").activeSelf);
		// The keep text shows for every rarity except a knife, whose reveal replaces it until the
		// wall is closed.
		Assert.Equal(picked.tag != "convert_knife", Text("keep_text").enabled);
	}

	/// <summary>
	/// Two openings at the group's price, first with lets_go and then with lets_go1 after answering
	/// no, give for example 2.49 × 2 = 4.98 shown as "Money Spent : 4.98 $", 0.99 × 2 = 1.98, and
	/// for level 24 0 × 2 = 0 shown as "0".
	/// </summary>
	[Theory]
	[InlineData(2, "2.49")]
	[InlineData(13, "0.99")]
	[InlineData(24, "0")]
	public void MoneySpentGrowsByTheLevelGroupsPrice(int level, string each)
	{
		var game = new Game().Level(level).Open().Do("tap no").Open("lets_go1");
		Assert.Equal(2, guitext_assembly.cases_opened);
		Assert.Equal("Money Spent : " + (float.Parse(each) * 2).ToString("0.##") + " $", Text("money_spent").text);
	}

	// A knife pick shows a knife of the level's list, its name, the blue wall and the gold circle.
	[Theory]
	[InlineData(10, "huntsman_knife")]
	[InlineData(11, "butterfly_knife")]
	[InlineData(33, "falchion_knife")]
	[InlineData(34, "falchion_knife")]
	[InlineData(2, "knife")]
	public void AKnifePickRevealsAKnifeOfTheLevelsListUntilTheWallIsClosed(int level, string slot)
	{
		// Chooses the expected list: levels 10 and 11 have their own, level 2 uses all knives, and
		// both 33 and 34 fall to the Falchion list.
		var list = level == 10 ? Levels.Huntsman : level == 11 ? Levels.Butterfly : level == 2 ? Levels.AllKnives : Levels.Falchion;
		var game = new Game().Level(level).Only(slot).Open();
		var knife = Game.Picker.current_knife;
		Assert.Contains(knife.name, list);
		Assert.True(knife.activeSelf && Game.Object("close_wall").activeSelf && Game.Object("gold_circle").activeSelf);
		Assert.Equal(knife.name, Text("knife_name").text);
		Assert.True(Text("knife_name").enabled);
		Assert.False(Text("keep_text").enabled);
		// Yes is tapped while the wall is still up; the yes button staying active shows that the
		// question is still waiting.
		game.Do("tap yes");
		Assert.True(Game.Object("yes").activeSelf);
		game.Do("tap close_wall");
		Assert.False(knife.activeSelf || Game.Object("close_wall").activeSelf || Game.Object("gold_circle").activeSelf);
		Assert.False(Text("knife_name").enabled);
		Assert.True(Text("keep_text").enabled);
	}

	// Yes keeps the item and flies it into the bag; no discards it; both bring the buttons back.
	[Fact]
	public void YesKeepsTheItemInTheBagAndNoDiscardsIt()
	{
		var game = new Game().Level(2).Open();
		string kept = Game.Picker.name_of_current;
		game.Do("tap yes");
		Assert.Equal(new[] { kept }, Game.Slot.inventory);
		Assert.False(Game.Object("yes").activeSelf || Game.Object("no").activeSelf || Text("keep_text").enabled);
		// Keeping spawns a copy named with the (Clone) suffix, which is gone two seconds later.
		Assert.Contains(Engine.Objects, go => go.name == kept + "(Clone)");
		game.Do("wait 2");
		Assert.DoesNotContain(Engine.Objects, go => go.name == kept + "(Clone)");
		Assert.True(Game.Get<Animation>("inventory_bag").IsPlaying("bagAnim"));
		Assert.True(Game.Object("lets_go1").activeSelf && Game.Object("price_button").activeSelf);
		game.Open("lets_go1").Do("tap no");
		Assert.Single(Game.Slot.inventory);
		Assert.True(Game.Object("lets_go1").activeSelf && Game.Object("price_button").activeSelf);
		Assert.False(Game.Object("yes").activeSelf);
	}

	[Theory]
	[InlineData("yes")]
	[InlineData("no")]
	public void AnAdIsShownOneTimeInTwelveWhenReady(string answer)
	{
		var game = new Game().Level(2).Open();
		// Finds the first seed whose first Random.Range(0, 12) gives 1, one of the twelve possible
		// values, and sets it again just before the answer, so that answer's roll comes out as 1.
		int seed = Enumerable.Range(0, 1000).First(s => { UnityEngine.Random.seed = s; return UnityEngine.Random.Range(0, 12) == 1; });
		UnityEngine.Random.seed = seed;
		game.Do("tap " + answer);
		Assert.True(game.Logged("Ads: an ad is shown"));
		Assert.True(Game.Object("lets_go1").activeSelf && Game.Object("price_button").activeSelf);
		Assert.False(Game.Object("yes").activeSelf || Game.Object("no").activeSelf);
	}

	// The price of the picked item, by its name, and of a knife by its name's first letter.
	[Fact]
	public void PriceButtonShowsThePickedItemsPrice()
	{
		// awp_boom's price comes from its name: 16.56.
		var game = new Game().Level(2).Only("awp_boom").Open().Do("tap no", "tap price_button");
		Assert.Equal("Starts from 16.56 USD", Text("price_text").text);
		Assert.True(Text("price_text").enabled);
		// Opening the next case hides the price text again.
		game.Do("tap lets_go1");
		Assert.False(Text("price_text").enabled);
	}

	[Fact]
	public void AKnifesPriceGoesByItsNamesFirstLetter()
	{
		// For each letter the loop opens a case with every slot a knife and overwrites the shown
		// knife name with the first name in AllKnives that starts with that letter, so the price
		// follows the name text and not the knife that was revealed.
		var prices = new System.Collections.Generic.Dictionary<char, string> { ['B'] = "61.00", ['F'] = "47.00", ['G'] = "40.50", ['K'] = "112.00", ['M'] = "74.00" };
		var game = new Game().Level(2).Only("knife");
		foreach (var letter in prices.Keys)
		{
			// The first opening uses lets_go and later ones use lets_go1, whichever is active.
			game.Open(Game.Object("lets_go").activeSelf ? "lets_go" : "lets_go1");
			Game.Picker.name_of_knife.text = Levels.AllKnives.First(name => name[0] == letter);
			// Closing the wall brings the keep question back, so no can be answered before the
			// price is asked for.
			game.Do("tap close_wall", "tap no", "tap price_button");
			Assert.Equal("Starts from " + prices[letter] + " USD", Text("price_text").text);
		}
		// A level-10 huntsman pick is priced at 52.65.
		game = new Game().Level(10).Only("huntsman_knife").Open().Do("tap close_wall", "tap no", "tap price_button");
		Assert.Equal("Starts from 52.65 USD", Text("price_text").text);
	}

	// The session counts; capsule levels hide the covert and knife lines.
	[Fact]
	public void SessionCountsShowEachRarityAndCapsulesHideCovertAndKnives()
	{
		// Two picks, one covert (awp_boom) and one restricted (galirar_orange), as the counts
		// below show.
		var game = new Game().Level(2).Only("awp_boom").Open().Do("tap no").Only("galirar_orange").Open("lets_go1");
		Assert.Equal("Items opened : 2", Text("items_opened").text);
		Assert.Equal("Covert : 1", Text("covert").text);
		Assert.Equal("Restricted : 1", Text("restricted").text);
		Assert.Equal("Mil-Spec : 0", Text("mil_spec").text);
		Assert.Equal("Knife : 0", Text("knives").text);
		Assert.True(Text("covert").enabled && Text("knives").enabled);
		// The session counts live in static guitext_assembly fields that only a new Game resets,
		// so the capsule level still shows 2 opened.
		game.Do("key Escape", "tap sticker_capsule");
		Assert.Equal("Items opened : 2", Text("items_opened").text);
		Assert.Equal("Classified : 0", Text("classified").text);
		Assert.False(Text("covert").enabled || Text("knives").enabled);
	}
}
