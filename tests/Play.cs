// Runs the start (host/) as the README does, feeds it typed input and hands back what it printed.
// Each run has its own save folder, which later runs can share.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(MaxParallelThreads = 2)]

public sealed class Play
{
	public readonly string Save;
	public readonly Dictionary<string, string> Env = new Dictionary<string, string>();
	public string Output { get; private set; } = "";

	public Play(string save = null)
	{
		Save = save ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Save);
		// A closed local port: the version check fails at once instead of waiting on DNS.
		Env["VERSION_URL"] = "http://127.0.0.1:9/version";
	}

	// A save past the first run: English chosen, full health, the given levels open.
	public static Play Returning(int levels = 1, int health = 300)
	{
		Play play = new Play();
		play.Set("Originalhealth", 1);
		play.Set("LanguageSelection", 2);
		play.Set("EnglishLang", 1);
		play.Set("Levels", levels);
		play.Set("Level1Tutorial", 1);
		play.Health(health, 300);
		return play;
	}

	public Play Run(params string[] commands) { return Run(false, commands); }

	public Play Run(bool realTime, params string[] commands)
	{
		string host = Path.Combine(AppContext.BaseDirectory, "host.dll");
		ProcessStartInfo start = new ProcessStartInfo("dotnet", "\"" + host + "\" --save \"" + Save + "\"" + (realTime ? "" : " --fast"))
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			UseShellExecute = false,
		};
		start.Environment.Remove("SAVE_DIR");
		foreach (KeyValuePair<string, string> e in Env) start.Environment[e.Key] = e.Value;
		using (Process p = Process.Start(start))
		{
			var reading = p.StandardOutput.ReadToEndAsync();
			foreach (string c in commands.SelectMany(c => c.Split('\n'))) p.StandardInput.WriteLine(c);
			p.StandardInput.Close();
			Assert.True(p.WaitForExit(300000), "the game did not end");
			Output = reading.Result;
		}
		Assert.DoesNotContain("Exception:", Output);
		return this;
	}

	// The lines printed by the n-th `screen` command (from 1).
	public string[] Screen(int n)
	{
		string[] parts = Output.Split("> screen\n");
		Assert.True(parts.Length > n, "no screen #" + n + " in:\n" + Output);
		return parts[n].Split('\n').TakeWhile(l => !l.StartsWith("> ")).ToArray();
	}

	public bool Shows(int screen, string text) { return Screen(screen).Any(l => l.Contains(text)); }

	// The save's PlayerPrefs as the engine stand-in keeps them.
	public Dictionary<string, string> Prefs()
	{
		string file = Path.Combine(Save, "PlayerPrefs.txt");
		if (!File.Exists(file)) return new Dictionary<string, string>();
		return File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length == 3)
			.ToDictionary(p => Uri.UnescapeDataString(p[1]), p => Uri.UnescapeDataString(p[2]));
	}

	public string Pref(string key) { return Prefs().TryGetValue(key, out string v) ? v : null; }

	public void Set(string key, object value)
	{
		string file = Path.Combine(Save, "PlayerPrefs.txt");
		List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
		lines.RemoveAll(l => l.Split('\t').Length == 3 && Uri.UnescapeDataString(l.Split('\t')[1]) == key);
		string type = value is int ? "i" : value is float ? "f" : "s";
		lines.Add(type + "\t" + Uri.EscapeDataString(key) + "\t" + Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
		File.WriteAllLines(file, lines);
	}

	// data.txt as HealTimeDemo writes it.
	public void Health(float current, float baseHealth)
	{
		File.WriteAllText(Path.Combine(Save, "data.txt"), "{\"MetadorBaseHealth\":\"" + baseHealth + "\",\"TotalHeroHealth\":\"" + current + "\",\"amtToIncrease\":\"0\",\"isTimesUp\":\"0\",\"prevRecordedTime\":\"0\"}");
	}

	public string Data()
	{
		string file = Path.Combine(Save, "data.txt");
		return File.Exists(file) ? File.ReadAllText(file) : null;
	}
}

// Typed input that several tests share.
static class Steps
{
	// A returning player reaches the menu after the splash and the start page.
	public const string ToMenu = "wait 3.5";
	public const string ToLevels = "tap Menu_Signs/PlayGame\nwait 7";
	// From a level's start: skip the intro; the bull walks in and charges.
	public const string Skip = "wait 1\nclick 148 605";
	// On level 1 without the tutorial: dodge the first charge (tap mode, right side), run to the
	// lance the broken barrel leaves, dodge the next charge with it.
	// Levels 4 and 5: lure the bull past each far barrel (run beyond it, or to it after a hit),
	// pick up the lance it leaves, and poke with it.
	public const string ClearLevel4 = "tap Level4\n" + Skip + "\nwait 6.4\nclick 88 380\nwait 0.8\nclick 607 486\nwait 1.5\ntap Ground 29.6 -66.6\nwait 8.45\nclick 88 380\nwait 1.5\ntap Ground 33.35 -59.59\nwait 8.5\nclick 88 380\nwait 8.5\ntap Ground -33.19 62.58\nwait 10.5\nclick 876 380\nwait 1";
	public const string ClearLevel5 = "tap Level5\n" + Skip + "\nwait 6.4\nclick 88 380\nwait 0.8\nclick 607 486\nwait 1.5\ntap Ground 6.9 65.6\nwait 6.6\nclick 876 380\nwait 1.2\ntap Ground 19.3 59.12\nwait 11.1\nclick 876 380\nwait 5.65\nclick 88 380\nwait 1.5\ntap Ground 2.7 -43.3\nwait 8.45\nclick 876 380\nwait 1.5\ntap Ground -9.78 -51.63\nwait 8.45\nclick 876 380\nwait 1";
	public const string ClearLevel1 = "tap Level1\n" + Skip + "\nwait 6.4\nclick 876 380\nwait 1.7\ntap Ground -19.4 22.07\nwait 6\nclick 876 380\nwait 1";
}
