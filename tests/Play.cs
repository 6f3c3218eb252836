// Runs the start (host/) as the README does, feeds it typed input and hands back what it printed,
// with the save folder it used.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = false, MaxParallelThreads = 2)]

public sealed class Play
{
	public readonly string Save;
	public string Output { get; private set; } = "";

	public Play(string save = null)
	{
		Save = save ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Save);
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
		using (Process p = Process.Start(start))
		{
			var reading = p.StandardOutput.ReadToEndAsync();
			foreach (string c in commands) p.StandardInput.WriteLine(c);
			p.StandardInput.Close();
			Assert.True(p.WaitForExit(300000), "the game did not end");
			Output = reading.Result;
		}
		return this;
	}

	// The lines printed after the n-th `screen` command, up to the next command.
	public string[] Screen(int n)
	{
		string[] parts = Output.Split("> screen\n");
		Assert.True(parts.Length > n, "no screen #" + n + " in:\n" + Output);
		return parts[n].Split('\n').TakeWhile(l => !l.StartsWith("> ")).ToArray();
	}

	// The save's PlayerPrefs as the engine stand-in keeps them.
	public Dictionary<string, string> Prefs()
	{
		string file = Path.Combine(Save, "PlayerPrefs.txt");
		if (!File.Exists(file)) return new Dictionary<string, string>();
		return File.ReadAllLines(file).Select(l => l.Split('\t')).Where(p => p.Length == 3)
			.ToDictionary(p => Uri.UnescapeDataString(p[1]), p => Uri.UnescapeDataString(p[2]));
	}

	public void Set(string key, object value)
	{
		string file = Path.Combine(Save, "PlayerPrefs.txt");
		List<string> lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
		lines.RemoveAll(l => l.Split('\t').Length == 3 && Uri.UnescapeDataString(l.Split('\t')[1]) == key);
		string type = value is int ? "i" : value is float ? "f" : "s";
		lines.Add(type + "\t" + Uri.EscapeDataString(key) + "\t" + Uri.EscapeDataString(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture)));
		File.WriteAllLines(file, lines);
	}
}
