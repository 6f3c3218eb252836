// Stand-ins for Unity's static services: time, screen, application, saved preferences, resources
// and the log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1f;
		public static float deltaTime { get { return Engine.deltaTime; } }
		public static float time { get { return Engine.time; } }
		/// <summary>
		/// This is frame count times the fixed frame time, so it follows simulated frames, unlike
		/// Unity, which reads the real clock.
		/// </summary>
		public static float realtimeSinceStartup { get { return Engine.frameCount * Engine.FrameTime; } }
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed here, while Unity reports the actual screen or window size.
		/// </summary>
		public static int width = 960, height = 640;
	}

	public enum RuntimePlatform { Android = 11 }
	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static bool isEditor;
		public static bool isPlaying = true;
		public static NetworkReachability internetReachability = NetworkReachability.NotReachable;
		public static string persistentDataPath = Path.Combine(Path.GetTempPath(), "unity-save");
		public static void LoadLevel(int index) { Engine.LoadLevel(index); }
		public static void LoadLevel(string name) { Engine.LoadLevel(name); }
		public static string loadedLevelName { get { return Engine.LoadedLevelName; } }
		public static void Quit() { Engine.Quit(); }
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier { get { return "stand-in-device"; } }
	}

	public static class PlayerPrefs
	{
		// Kept in one text file under persistentDataPath: a line of type, key and value each.
		static Dictionary<string, object> values;
		static bool dirty;
		static string File { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null) return values;
				values = new Dictionary<string, object>();
				if (!System.IO.File.Exists(File)) return values;
				foreach (string line in System.IO.File.ReadAllLines(File))
				{
					string[] p = line.Split('\t');
					if (p.Length < 3) continue;
					string key = Uri.UnescapeDataString(p[1]), text = Uri.UnescapeDataString(p[2]);
					values[key] = p[0] == "i" ? int.Parse(text, CultureInfo.InvariantCulture) : p[0] == "f" ? float.Parse(text, CultureInfo.InvariantCulture) : (object)text;
				}
				return values;
			}
		}

		internal static void Flush()
		{
			if (!dirty) return;
			dirty = false;
			Directory.CreateDirectory(Application.persistentDataPath);
			System.IO.File.WriteAllLines(File, Values.Select(kv =>
				(kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" + Uri.EscapeDataString(kv.Key) + "\t" +
				Uri.EscapeDataString(Convert.ToString(kv.Value, CultureInfo.InvariantCulture))));
		}

		static void Set(string key, object value)
		{
			Values[key] = value;
			dirty = true;
		}
		static T Get<T>(string key, T fallback) { return Values.TryGetValue(key, out object v) && v is T t ? t : fallback; }

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }
		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, ""); }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
	}

	public static class Resources
	{
		// No asset files here: each path gives a blank placeholder of the asked type, named by its
		// path, the same object each time. Prefab paths give the host's templates.
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path) { return Load(path, Guess(path)); }
		public static Object Load(string path, Type type)
		{
			if (type == typeof(GameObject)) return Engine.Prefab(path);
			string key = type.Name + ":" + path;
			if (!loaded.TryGetValue(key, out Object o))
			{
				o = (Object)Activator.CreateInstance(type == typeof(Object) || type == typeof(Texture) ? typeof(Texture2D) : type);
				o.name = path;
				loaded[key] = o;
			}
			return o;
		}

		static Type Guess(string path)
		{
			if (path.StartsWith("Prefab/") || Engine.Prefabs.ContainsKey(path)) return typeof(GameObject);
			if (path.StartsWith("Sounds/")) return typeof(AudioClip);
			if (path.StartsWith("Font/")) return typeof(Font);
			return typeof(Texture2D);
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log(message == null ? "Null" : message.ToString()); }
		/// <summary>
		/// Errors go out exactly like plain messages here, while Unity marks them as errors.
		/// </summary>
		public static void LogError(object message) { Log(message); }
		/// <summary>
		/// The body is empty, while Unity draws the ray in the Scene view.
		/// </summary>
		public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
	}
}
