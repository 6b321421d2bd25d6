/*
 * The example host: it plays the engine's part for the game's scripts. It builds each level in
 * code (Levels), runs frames, feeds typed touches and keys, and prints what the screen shows.
 */
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Host
{
	/// <summary>
	/// The static handlers reach the newest Host through this field, and each constructor
	/// overwrites it.
	/// </summary>
	static Host current;
	readonly Action<string> print;

	public bool Quit { get; private set; }

	static Host()
	{
		// LogType.Log prints "log: " and other types print their lowercased name, such as "error:
		// ". Lines sent before any Host exists are dropped.
		Application.logMessageReceived += (condition, stackTrace, type) => current?.print((type == LogType.Log ? "log: " : type.ToString().ToLower() + ": ") + condition);
		Application.quitting += () => current.Quit = true;
		Engine.buildLevel = level =>
		{
			current.print("level " + level + " loads");
			Levels.Build(level);
		};
	}

	// A new run from level 0, as a fresh install.
	public Host(Action<string> print, string gameId = "1485472")
	{
		this.print = print;
		current = this;
		Levels.GameId = gameId;
		// Reset clears objects, saved values and time first. The resolution is set before Load, so
		// level 0 wakes at 1920x1080.
		Engine.Reset();
		Screen.SetResolution(1920, 1080, true);
		Engine.Load(0);
	}

	public void Frames(int count, KeyCode key = KeyCode.None, params Touch[] touches)
	{
		for (int i = 0; i < count && !Quit; i++)
		{
			// Engine.Frame feeds KeyCode.None at its end, so feeding here on each iteration keeps
			// the key and touches for every frame of the count.
			Input.Feed(key, touches);
			Engine.Frame();
		}
	}

	// Runs one command, then an idle frame, and prints the screen.
	public void Do(string command)
	{
		var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Parsing uses the invariant culture, so "0.5" reads the same on any locale; a word that
		// is not a number throws out of Do.
		float Number(int i) => float.Parse(words[i], CultureInfo.InvariantCulture);
		if (words.Length == 0)
			return;
		switch (words[0])
		{
			case "tap" when words.Length > 1:
				// The words are rejoined with single spaces, so "tap Main Camera" finds "Main
				// Camera". Find sees only active objects.
				string name = string.Join(" ", words.Skip(1));
				var target = GameObject.Find(name);
				if (target == null)
				{
					print("nothing named " + name + " on screen");
					return;
				}
				// With the camera at the origin, size 5 and 1080 pixels high, one unit is 108
				// pixels, so an object at (3, -2.5) is tapped at (1284, 270).
				Vector2 point = Camera.main.WorldToScreenPoint(target.transform.position);
				Frames(1, KeyCode.None, new Touch { phase = TouchPhase.Began, position = point });
				Frames(1, KeyCode.None, new Touch { phase = TouchPhase.Ended, position = point });
				break;
			case "swipe" when words.Length == 3:
				// On a 1920x1080 screen, "swipe -300 0" goes from (960, 540) to (660, 540) over
				// three frames.
				Vector2 start = new Vector2(Screen.width / 2f, Screen.height / 2f), delta = new Vector2(Number(1), Number(2));
				Frames(1, KeyCode.None, new Touch { phase = TouchPhase.Began, position = start });
				Frames(1, KeyCode.None, new Touch { phase = TouchPhase.Moved, position = start + delta, deltaPosition = delta });
				Frames(1, KeyCode.None, new Touch { phase = TouchPhase.Ended, position = start + delta });
				break;
			case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
				Frames(1, key);
				break;
			case "wait" when words.Length == 2:
				// Seconds are divided by the frame time and rounded: at 0.02 s a frame, "wait 1"
				// runs 50 frames and "wait 0" runs none.
				Frames((int)Math.Round(Number(1) / Time.deltaTime));
				break;
			case "screen" when words.Length == 3:
				Screen.SetResolution((int)Number(1), (int)Number(2), true);
				break;
			default:
				print("commands: tap NAME, swipe DX DY, key Escape, wait S, screen W H");
				return;
		}
		// A level loaded at the end of a frame gets Start only in the next one, and this idle
		// frame runs it before printing.
		Frames(1);
		if (Quit)
			print("quit");
		else
			Show();
	}

	// The level, every enabled text that shows something, every shown object in the camera's view, and the animations that played.
	void Show()
	{
		print("screen: level " + Application.loadedLevel + ", " + Screen.width + "x" + Screen.height);
		var objects = Engine.Objects.Where(go => go.activeSelf).ToList();
		foreach (var go in objects)
		{
			if (go.GetComponent<GUIText>() is GUIText text && text.enabled && text.text != "")
				print("  text \"" + text.text + "\" size " + text.fontSize);
			if (go.GetComponent<UnityEngine.UI.Text>() is UnityEngine.UI.Text uiText && uiText.enabled && uiText.text != "")
				print("  text \"" + uiText.text.Replace(Environment.NewLine, " / ") + "\"");
		}
		var camera = Camera.main;
		// At size 5 and 1920x1080 the view spans 5 units up and down and about 8.89 sideways from
		// the camera. Only object centres are tested.
		float halfHeight = camera.orthographicSize, halfWidth = halfHeight * camera.aspect;
		var shown = objects.Where(go => go.GetComponent<Renderer>() is Renderer renderer && renderer.enabled
			&& Math.Abs(go.transform.position.x - camera.transform.position.x) <= halfWidth
			&& Math.Abs(go.transform.position.y - camera.transform.position.y) <= halfHeight);
		print("  shown: " + string.Join(", ", shown.Select(go => go.name + " " + (Vector2)go.transform.position)));
		foreach (var go in objects)
			if (go.GetComponent<Animation>() is Animation animation && animation.playing != null)
				print("  animation " + go.name + ": " + animation.playing);
	}
}
