using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Plays the engine's part for one end-of-level panel: loads it with what the level's scene sets,
/// ends the level, sets one click, calls OnGUI once and prints what the panel did.
/// </summary>
public static class Program
{
	const string usage = "usage: Example LEVEL SECONDS X Y SCORE\n  LEVEL    1 to 9, 14 to 20\n  SECONDS  seconds played before the level finished\n  X Y      the click on the 1280 x 720 screen\n  SCORE    the score the level leaves in zaman.SonToplam";

	public static int Main(string[] args)
	{
		CultureInfo c = CultureInfo.InvariantCulture;
		MonoBehaviour panel = null;
		if (args.Length != 5 || !int.TryParse(args[0], out int level) || (panel = Load(level)) == null
			|| !float.TryParse(args[1], NumberStyles.Float, c, out float seconds) || !float.TryParse(args[2], NumberStyles.Float, c, out float x)
			|| !float.TryParse(args[3], NumberStyles.Float, c, out float y) || !int.TryParse(args[4], out int score))
		{
			Console.Error.WriteLine(usage);
			return 1;
		}
		Play(panel, level, seconds, x, y, score);
		Console.WriteLine(string.Format(c, "seconds left (ZamanYildiz): {0}", ((dynamic)panel).ZamanYildiz));
		foreach (var (rect, skin) in GUI.drawn)
			Console.WriteLine(string.Format(c, "button {0}: x {1:0.#}, y {2:0.#}, width {3:0.#}, height {4:0.#}", skin?.name, rect.x, rect.y, rect.width, rect.height));
		Console.WriteLine("scene asked for: " + (Application.requestedLevel ?? "none"));
		Console.WriteLine("address opened: " + (Application.openedURL ?? "none"));
		Console.WriteLine("clip played: " + (panel.audio.played?.name ?? "none"));
		foreach (var pref in PlayerPrefs.saved)
			Console.WriteLine("PlayerPrefs " + pref.Key + " = " + pref.Value);
		Console.WriteLine(string.Format(c, "Time.timeScale: {0}", Time.timeScale));
		Console.WriteLine("zaman.isFinished: " + zaman.isFinished);
		return 0;
	}

	/// <summary>
	/// Creates the level's panel by its class name and sets what the level's scene sets in the
	/// inspector; null when the level has no panel.
	/// </summary>
	public static MonoBehaviour Load(int level)
	{
		Type type = typeof(zaman).Assembly.GetType("Level" + level + "_Unlocker");
		if (type == null)
			return null;
		dynamic panel = Activator.CreateInstance(type);
		panel.skinnext = new GUISkin { name = "skinnext" };
		panel.TekrarIcon = new GUISkin { name = "TekrarIcon" };
		panel.MoreGameIcon = new GUISkin { name = "MoreGameIcon" };
		panel.MenuIcon = new GUISkin { name = "MenuIcon" };
		panel.ButtonClcik = new AudioClip { name = "ButtonClcik" };
		panel.birinci = 80f;
		panel.ikinci = 79f;
		panel.ikincison = 40f;
		panel.ucuncu = 39f;
		panel.ucuncuson = 0f;
		return panel;
	}

	/// <summary>
	/// One run of the level: Start, then the finished level's state after the seconds played,
	/// then one OnGUI with the click.
	/// </summary>
	public static void Play(MonoBehaviour panel, int level, float seconds, float x, float y, int score)
	{
		Application.loadedLevel = level;
		panel.SendMessage("Start");
		zaman.isFinished = true;
		zaman.SonToplam = score;
		Time.timeScale = 0f;
		Time.timeSinceLevelLoad = seconds;
		GUI.drawn.Clear();
		GUI.click = (x, y);
		panel.SendMessage("OnGUI");
	}
}
