using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A new run of the example host, as from the start, with what it printed.
public class Game
{
	public readonly List<string> Lines = new List<string>();
	public readonly Host Host;

	public Game(string gameId = "1485472", int width = 1920, int height = 1080)
	{
		guitext_assembly.money_spent = 0f;
		guitext_assembly.cases_opened = guitext_assembly.mil_opened = guitext_assembly.restr_opened = 0;
		guitext_assembly.classi_opened = guitext_assembly.covert_opened = guitext_assembly.knife_opened = 0;
		Host = new Host(Lines.Add, gameId);
		Screen.SetResolution(width, height, true);
	}

	public Game Do(params string[] commands)
	{
		foreach (var command in commands)
			Host.Do(command);
		return this;
	}

	// From the start to the menu.
	public Game Menu() => Do("wait 3");

	// From the menu into a level through its button.
	public Game Level(int level) => Menu().Do("tap " + Levels.Menu.First(entry => entry.level == level).name);

	// Any object of the level, active or not.
	public static GameObject Object(string name) => Engine.Objects.First(go => go.name == name);

	public static T Get<T>(string name) => Object(name).GetComponent<T>();

	public static GUIText Text(string name) => Get<GUIText>(name);

	public static casetouched Slot => Get<casetouched>("slot");
	public static collisions Picker => Get<collisions>("marker");

	// The level's 200 slots all hold the item of that name.
	public Game Only(string name)
	{
		var prefab = Engine.Objects.First(go => go.name == name && !go.activeSelf && go.GetComponent<Rigidbody2D>() != null);
		for (int i = 0; i < Slot.weapons.Length; i++)
			Slot.weapons[i] = prefab;
		return this;
	}

	// Opens the case and waits until the keep question.
	public Game Open(string button = "lets_go") => Do("tap " + button, "wait 12");

	public bool Logged(string text) => Lines.Any(line => line.Contains(text));
}
