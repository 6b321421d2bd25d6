/*
 * Checks the inventory screen, which is level 20: kept item names are laid out in rows of five and
 * counted, removed after a confirmation, scrolled by drags, and saved when the back key leaves.
 * Inventory() adds the names to the menu's manager object before tapping the bag. At uses
 * GameObject.Find, so it sees only active objects.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class InventoryTests
{
	static readonly string[] Kept = { "gg", "awp_boom", "hf", "tec9_isaac", "gl", "Karambit | Fade", "crown_foil" };

	// To the inventory from the menu with these items kept.
	static Game Inventory()
	{
		var game = new Game().Menu();
		Game.Get<casetouched>("manager").inventory.AddRange(Kept);
		return game.Do("tap inventory_bag");
	}

	static Vector3 At(string name) => GameObject.Find(name).transform.position;

	// The kept items stand in rows of five and are counted.
	[Fact]
	public void InventoryShowsTheKeptItemsInRowsOfFive()
	{
		Inventory();
		Assert.Equal(20, Application.loadedLevel);
		Assert.Equal(1, PlayerPrefs.GetInt("current_scene"));
		Assert.Equal("7 Items", Game.Get<GUIText>("items_count").text);
		// Columns step by 2.95 from -5.8, so the sixth and seventh items wrap to -5.8 and -2.85 on
		// the second row.
		Assert.Equal(new[] { -5.8f, -2.85f, 0.1f, 3.05f, 6f, -5.8f, -2.85f }, Kept.Select(name => (float)System.Math.Round(At(name).x, 2)));
		Assert.Equal(5, Kept.Count(name => System.Math.Abs(At(name).y - 2.4274f) < 0.001f));
		// The second row sits 2.96 below the first row's y of 2.4274.
		Assert.Equal(2, Kept.Count(name => System.Math.Abs(At(name).y - (2.4274f - 2.96f)) < 0.001f));
	}

	[Fact]
	public void RemovingAnItemAsksFirstThenSavesAndLaysTheRowsOutAgain()
	{
		var game = Inventory().Do("tap awp_boom");
		Assert.True(GameObject.Find("remove") && GameObject.Find("yes1") && GameObject.Find("no1"));
		game.Do("tap no1");
		Assert.False(GameObject.Find("remove") || GameObject.Find("yes1"));
		Assert.Equal(Kept, Game.Get<casetouched>("Main Camera").inventory);
		game.Do("tap awp_boom", "tap yes1");
		var left = Kept.Where(name => name != "awp_boom").ToArray();
		Assert.Equal(left, Game.Get<casetouched>("Main Camera").inventory);
		Assert.Equal("6 Items", Game.Get<GUIText>("items_count").text);
		Assert.Null(GameObject.Find("awp_boom"));
		// With awp_boom gone from the second place, hf moves into its column, and crown_foil, now
		// sixth, wraps to the second row's first column.
		Assert.Equal(-2.85f, At("hf").x, 2);
		Assert.Equal(-5.8f, At("crown_foil").x, 2);
		game.Do("key Escape", "tap inventory_bag");
		Assert.Equal(left, Game.Get<casetouched>("Main Camera").inventory);
	}

	[Fact]
	public void DraggingScrollsTheInventoryClampedByTheCount()
	{
		// An upward drag of 2000 stops the camera at -7 for seven items; a drag of -50 then moves
		// it up by 3, and a large downward drag stops it at 0.
		var game = Inventory().Do("swipe 0 2000");
		Assert.Equal(-7f, Game.Object("Main Camera").transform.position.y);
		game.Do("swipe 0 -50");
		Assert.Equal(-4f, Game.Object("Main Camera").transform.position.y, 3);
		game.Do("swipe 0 -2000");
		Assert.Equal(0f, Game.Object("Main Camera").transform.position.y);
	}

	// The back key returns to the remembered level from 20, to 1 from a case level, and quits from 0 and 1.
	[Fact]
	public void BackKeyReturnsToTheRightLevelAndSavesTheInventory()
	{
		// The two-second wait lets the kept item's flight into the bag finish before the bag is
		// tapped.
		var game = new Game().Level(4).Open().Do("tap yes", "wait 2");
		string kept = Game.Slot.inventory.Single();
		game.Do("tap inventory_bag", "key Escape");
		Assert.Equal(4, Application.loadedLevel);
		game.Do("key Escape");
		Assert.Equal(1, Application.loadedLevel);
		game.Do("tap inventory_bag");
		Assert.Equal(new[] { kept }, Game.Get<casetouched>("Main Camera").inventory);
		// From the inventory the first Escape returns to menu level 1, and the second quits from
		// there; a fresh run quits from level 0 the same way.
		game.Do("key Escape", "key Escape");
		Assert.True(game.Host.Quit);
		game = new Game().Do("key Escape");
		Assert.True(game.Host.Quit);
		Assert.NotEqual("", PlayerPrefs.GetString("Inventory"));
	}
}
