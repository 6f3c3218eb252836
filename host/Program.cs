// The start: loads scene 0, runs frames and takes typed commands, one a line:
//   wait S | click X Y | tap NAME [X Z] | swipe left|right|up|down | key NAME | screen | quit
//   touch A B (two objects touch) | online | offline | poll | ad | reward N | pause | resume
// It prints what the game logs (each distinct line once per command, with a count) and, on
// `screen`, what the last frame drew. Saves go to --save DIR, else $SAVE_DIR, else a temp folder.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using UnityEngine;

// The tests drive a few scenes in their own process through this scene table.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Tests")]

static class Program
{
	static readonly List<string> logLines = new List<string>();
	static readonly Dictionary<string, int> logCounts = new Dictionary<string, int>();
	static bool realTime = true;

	static int Main(string[] args)
	{
		CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		string save = Environment.GetEnvironmentVariable("SAVE_DIR");
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--save" && i + 1 < args.Length) save = args[++i];
			if (args[i] == "--fast") realTime = false;
		}
		if (!string.IsNullOrEmpty(save)) Application.persistentDataPath = System.IO.Path.GetFullPath(save);
		System.IO.Directory.CreateDirectory(Application.persistentDataPath);
		Engine.Log = line =>
		{
			if (!logCounts.ContainsKey(line))
			{
				logCounts[line] = 0;
				logLines.Add(line);
			}
			logCounts[line]++;
		};
		Engine.SceneLoaded += name => Engine.Log("[scene] " + name + " loaded, kept: " + string.Join(", ", Engine.Kept()));
		Scenes.Register();
		Engine.Start();
		Frames(1);
		Flush();
		string command;
		while (!Engine.QuitRequested && (command = Console.ReadLine()) != null)
		{
			command = command.Trim();
			if (command == "" || command.StartsWith("#")) continue;
			Console.WriteLine("> " + command);
			try { Do(command.Split(' ', StringSplitOptions.RemoveEmptyEntries)); }
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("? " + e.Message);
			}
			Flush();
		}
		if (Engine.QuitRequested) Console.WriteLine("[quit]");
		return 0;
	}

	static void Do(string[] c)
	{
		switch (c[0])
		{
			case "wait": Wait(float.Parse(c[1], CultureInfo.InvariantCulture)); break;
			case "click":
				float x = float.Parse(c[1], CultureInfo.InvariantCulture), y = float.Parse(c[2], CultureInfo.InvariantCulture);
				Input.PointerDown(x, y, null);
				Frames(1);
				Input.PointerUp(x, y);
				Frames(2);
				break;
			case "tap":
				// tap NAME, or tap NAME X Z for a point on it (the ground, say).
				float px = 0, pz = 0;
				bool at = c.Length >= 4 && float.TryParse(c[c.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out px)
					& float.TryParse(c[c.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out pz);
				GameObject target = Find(string.Join(" ", c.Skip(1).Take(c.Length - (at ? 3 : 1))));
				Vector3? point = null;
				if (at) point = new Vector3(px, target.GetComponent<Collider>().bounds.max.y, pz);
				Input.PointerDown(480, 320, target, point);
				Frames(1);
				Input.PointerUp(480, 320);
				Frames(2);
				break;
			case "swipe": Swipe(c[1]); break;
			case "key":
				Input.Key((KeyCode)Enum.Parse(typeof(KeyCode), c[1], true));
				Frames(2);
				break;
			case "screen": Screen(); break;
			case "quit": Engine.Quit(); break;
			case "touch":
				Collider a = Find(c[1]).GetComponent<Collider>(), b = Find(c[2]).GetComponent<Collider>();
				if (a == null || b == null) throw new ArgumentException("both need a collider");
				Physics.Touch(a, b);
				Frames(1);
				break;
			case "online": Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork; break;
			case "offline": Application.internetReachability = NetworkReachability.NotReachable; break;
			case "poll": Polljoy.OfferPoll(); break;
			case "ad":
				AdMobAndroid.MakeInterstitialAvailable();
				VungleAndroid.MakeVideoAvailable();
				AndroidJavaObject.AnswerTrue("isVideoAvailablePokkt");
				// The Admofi plugin's native side tells its manager object by name.
				GameObject.Find("AdmofiAndroidManager")?.SendMessage("onAdmAdReadyInterstitial", "");
				Frames(1);
				break;
			case "reward":
				// Pokkt's native side pays a video's coins to its bridge object by name.
				Find("PokketDemo").SendMessage("coinsResponseListener", c[1]);
				Frames(1);
				break;
			case "pause": Engine.Pause(true); Frames(1); break;
			case "resume": Engine.Pause(false); Frames(1); break;
			default: throw new ArgumentException("unknown command " + c[0]);
		}
	}

	static GameObject Find(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go == null) throw new ArgumentException("nothing named " + name + " is active");
		return go;
	}

	static void Swipe(string way)
	{
		Vector2 d = way == "left" ? new Vector2(-1, 0) : way == "right" ? new Vector2(1, 0) : way == "up" ? new Vector2(0, -1) : way == "down" ? new Vector2(0, 1) : throw new ArgumentException("swipe left|right|up|down");
		Input.PointerDown(480, 320, null);
		Frames(1);
		for (int i = 1; i <= 3; i++)
		{
			Input.PointerMove(480 + d.x * 80 * i, 320 + d.y * 50 * i);
			Frames(1);
		}
		Input.PointerUp(480 + d.x * 300, 320 + d.y * 200);
		Frames(2);
	}

	static void Wait(float seconds)
	{
		int frames = Mathf.CeilToInt(seconds / Engine.FrameTime - 1e-3f);
		Frames(frames);
	}

	static void Frames(int n)
	{
		Stopwatch clock = Stopwatch.StartNew();
		for (int i = 0; i < n && !Engine.QuitRequested; i++)
		{
			Engine.Step();
			// Game time keeps pace with the clock, as the game's own timers read the clock.
			int ahead = (int)((i + 1) * Engine.FrameTime * 1000 - clock.ElapsedMilliseconds);
			if (realTime && ahead > 0) Thread.Sleep(ahead);
		}
	}

	static void Flush()
	{
		foreach (string line in logLines) Console.WriteLine(logCounts[line] > 1 ? line + "  (x" + logCounts[line] + ")" : line);
		logLines.Clear();
		logCounts.Clear();
	}

	static void Screen()
	{
		Flush();
		Console.WriteLine("[screen] scene " + Application.loadedLevelName);
		foreach (string item in Engine.Drawn) Console.WriteLine("  " + item);
		Console.WriteLine("  Meshes: " + string.Join(", ", Engine.Textured()));
		Console.WriteLine("  Tappable: " + string.Join(", ", Engine.Tappable()));
	}
}
