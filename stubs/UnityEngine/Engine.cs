// The stand-in's player loop: it keeps the scene's objects, runs their messages frame by frame on
// game time, loads scenes from the host's table and takes the host's input. Nothing here is
// Unity's API; the host (host/) and the tests drive the game through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static float FrameTime = 0.02f;
		// Build index order: each entry names a scene and builds its objects.
		public static readonly List<KeyValuePair<string, Action>> Scenes = new List<KeyValuePair<string, Action>>();
		// Resources paths of prefabs, each dressing a fresh template.
		public static readonly Dictionary<string, Action<GameObject>> Prefabs = new Dictionary<string, Action<GameObject>>();
		public static Action<string> Log = Console.WriteLine;
		public static event Action<string> SceneLoaded;
		public static bool QuitRequested;
		public static string LoadedLevelName = "";
		public static readonly List<string> Drawn = new List<string>();

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static bool BuildingTemplate;
		internal static float time, deltaTime;
		internal static int frameCount;
		static bool loading;
		static object pendingLevel;
		static readonly List<MonoBehaviour> deferred = new List<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<string, GameObject> prefabCache = new Dictionary<string, GameObject>();

		class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float due, repeat;
		}

		public static IEnumerable<Component> ActiveComponents()
		{
			return objects.ToList().Where(g => g.activeInHierarchy).SelectMany(g => g.components.ToList()).Where(c => !c.destroyed);
		}

		public static IEnumerable<Component> LiveComponents() { return ActiveComponents().Where(c => !(c is Behaviour b) || b.enabled); }

		public static GameObject Prefab(string path)
		{
			if (prefabCache.TryGetValue(path, out GameObject cached)) return cached;
			BuildingTemplate = true;
			GameObject template = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
			try { if (Prefabs.TryGetValue(path, out Action<GameObject> dress)) dress(template); }
			finally { BuildingTemplate = false; }
			return prefabCache[path] = template;
		}

		// ---- scenes ----
		public static void LoadLevel(object level) { pendingLevel = level; }

		static void LoadNow(object level)
		{
			int index = level is int i ? i : Scenes.FindIndex(s => s.Key == (string)level);
			if (index < 0 || index >= Scenes.Count)
			{
				Debug.LogError("Level '" + level + "' couldn't be loaded because it is not in the build settings");
				return;
			}
			foreach (GameObject go in objects.ToList())
				if (!go.destroyed && go.transform.parent == null && !go.keep) DestroyNow(go);
			loading = true;
			try { Scenes[index].Value(); }
			finally { loading = false; }
			LoadedLevelName = Scenes[index].Key;
			SceneLoaded?.Invoke(LoadedLevelName);
			List<MonoBehaviour> waiting = deferred.ToList();
			deferred.Clear();
			foreach (MonoBehaviour mb in waiting) Wake(mb);
		}

		public static void Start() { LoadNow(0); }

		// What a tap could hit: active objects with an enabled collider and no hidden renderer.
		public static IEnumerable<string> Tappable()
		{
			return LiveComponents().OfType<Collider>().Where(c => c.enabled && (c.GetComponent<Renderer>() == null || c.GetComponent<Renderer>().enabled)).Select(c => c.name).Distinct();
		}

		// The meshes the game has given art to, with that art.
		public static IEnumerable<string> Textured()
		{
			return LiveComponents().OfType<Renderer>().Where(r => r.enabled && r.sharedMaterial != null && r.sharedMaterial.mainTexture != null).Select(r => r.name + " [" + r.sharedMaterial.mainTexture.name + "]");
		}

		// The root objects kept across scene loads.
		public static IEnumerable<string> Kept() { return objects.Where(g => g.keep && g.transform.parent == null && !g.destroyed).Select(g => g.name); }

		// ---- lifecycle ----
		internal static void Added(Component c)
		{
			if (!(c is MonoBehaviour mb) || c.gameObject.template) return;
			behaviours.Add(mb);
			if (loading) deferred.Add(mb);
			else Wake(mb);
		}

		static void Wake(MonoBehaviour mb)
		{
			if (mb.destroyed || !mb.gameObject.activeInHierarchy) return;
			if (!mb.awoken)
			{
				mb.awoken = true;
				Call(mb, "Awake", null, false);
			}
			if (mb.enabled && !mb.enabledCalled && !mb.destroyed)
			{
				mb.enabledCalled = true;
				Call(mb, "OnEnable", null, false);
			}
		}

		static void Sleep(MonoBehaviour mb)
		{
			if (!mb.enabledCalled) return;
			mb.enabledCalled = false;
			Call(mb, "OnDisable", null, false);
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (mb.enabled) Wake(mb);
			else Sleep(mb);
		}

		internal static void ActivationChanged(GameObject go, bool wasActive)
		{
			if (go.template || wasActive == go.activeInHierarchy) return;
			foreach (MonoBehaviour mb in Subtree(go).SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList())
			{
				if (wasActive)
				{
					Sleep(mb);
					coroutines.RemoveAll(co => co.owner == mb);
				}
				else if (!loading) Wake(mb);
			}
		}

		static IEnumerable<GameObject> Subtree(GameObject go)
		{
			yield return go;
			foreach (Transform child in go.transform.children.ToList())
				foreach (GameObject g in Subtree(child.gameObject)) yield return g;
		}

		internal static void Destroy(Object o, float delay) { doomed.Add(new KeyValuePair<Object, float>(o, time + delay)); }

		internal static void DestroyNow(Object o)
		{
			if (!o) return;
			if (o is GameObject go)
			{
				foreach (GameObject g in Subtree(go).Reverse().ToList())
				{
					foreach (Component c in g.components.ToList()) DestroyNow(c);
					g.destroyed = true;
					objects.Remove(g);
				}
				go.transform.SetParent(null, false);
			}
			else if (o is Component c)
			{
				if (c is MonoBehaviour mb)
				{
					if (mb.gameObject.activeInHierarchy) Sleep(mb);
					if (mb.awoken) Call(mb, "OnDestroy", null, false);
					behaviours.Remove(mb);
					coroutines.RemoveAll(co => co.owner == mb);
					invocations.RemoveAll(iv => iv.owner == mb);
				}
				c.destroyed = true;
				if (!(c is Transform)) c.gameObject.components.Remove(c);
			}
			else o.destroyed = true;
		}

		// ---- cloning (Object.Instantiate) ----
		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				Object copy = (Object)original.ShallowCopy();
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<object, object> map = new Dictionary<object, object>();
			bool wasTemplate = BuildingTemplate;
			BuildingTemplate = false;
			GameObject clone;
			try { clone = CopyTree(source, null, map); }
			finally { BuildingTemplate = wasTemplate; }
			clone.name = source.name + "(Clone)";
			clone.transform.position = position ?? source.transform.position;
			clone.transform.rotation = rotation ?? source.transform.rotation;
			foreach (object copy in map.Values) Remap(copy, map);
			foreach (GameObject g in Subtree(clone).ToList())
				foreach (MonoBehaviour mb in g.components.OfType<MonoBehaviour>().ToList())
				{
					behaviours.Add(mb);
					Wake(mb);
				}
			return original is GameObject ? clone : (Object)map[original];
		}

		static GameObject CopyTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			GameObject copy = new GameObject(source.name) { tag = source.tag, layer = source.layer, activeSelfFlag = source.activeSelfFlag };
			map[source] = copy;
			map[source.transform] = copy.transform;
			if (parent != null) copy.transform.SetParent(parent, false);
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components.Skip(1))
			{
				Component cc = (Component)c.ShallowCopy();
				cc.go = copy;
				cc.destroyed = false;
				if (cc is MonoBehaviour mb) mb.awoken = mb.started = mb.enabledCalled = false;
				copy.components.Add(cc);
				map[c] = cc;
			}
			foreach (Transform child in source.transform.children) CopyTree(child.gameObject, copy.transform, map);
			return copy;
		}

		static void Remap(object copy, Dictionary<object, object> map)
		{
			if (copy is Transform || copy is GameObject) return;
			for (Type t = copy.GetType(); t != null && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					object v = f.GetValue(copy);
					if (v != null && map.TryGetValue(v, out object mapped)) f.SetValue(copy, mapped);
					else if (v is Component[] arr && arr.Any(map.ContainsKey))
						f.SetValue(copy, CopyArray(arr, map));
					else if (v is GameObject[] gos && gos.Any(map.ContainsKey))
						f.SetValue(copy, CopyArray(gos, map));
				}
		}

		static Array CopyArray(Array source, Dictionary<object, object> map)
		{
			Array result = Array.CreateInstance(source.GetType().GetElementType(), source.Length);
			for (int i = 0; i < source.Length; i++)
			{
				object v = source.GetValue(i);
				result.SetValue(v != null && map.TryGetValue(v, out object m) ? m : v, i);
			}
			return result;
		}

		// ---- messages ----
		static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> methods = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();

		static MethodInfo Find(Type type, string name)
		{
			KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, name);
			if (methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= 1).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			return methods[key] = m;
		}

		internal static bool Has(MonoBehaviour mb, string name) { return Find(mb.GetType(), name) != null; }

		internal static object Call(MonoBehaviour mb, string name, object arg, bool hasArg)
		{
			MethodInfo m = Find(mb.GetType(), name);
			if (m == null) return null;
			object[] args = m.GetParameters().Length == 0 ? null : new[] { hasArg ? arg : null };
			try
			{
				object result = m.Invoke(mb, args);
				if (result is IEnumerator routine && name != "StartCoroutine") StartCoroutine(mb, routine);
				return result;
			}
			catch (TargetInvocationException e)
			{
				LogException(e.InnerException);
				return null;
			}
		}

		internal static void LogException(Exception e)
		{
			string at = e.StackTrace?.Split('\n').FirstOrDefault()?.Trim() ?? "";
			Log(e.GetType().Name + ": " + e.Message + " " + at);
		}

		internal static void Send(GameObject go, string method, object value, bool hasArg)
		{
			foreach (MonoBehaviour mb in go.components.OfType<MonoBehaviour>().ToList())
				if (!mb.destroyed) Call(mb, method, value, hasArg);
		}

		public static void SendToAll(string method, object value)
		{
			foreach (MonoBehaviour mb in behaviours.ToList())
				if (!mb.destroyed && mb.awoken) Call(mb, method, value, true);
		}

		// ---- coroutines and invokes ----
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, root = routine };
			co.stack.Push(routine);
			Advance(co);
			if (!co.done) coroutines.Add(co);
			return co;
		}

		static void Advance(Coroutine co)
		{
			while (true)
			{
				IEnumerator top = co.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e)
				{
					LogException(e);
					co.done = true;
					return;
				}
				if (!moved)
				{
					co.stack.Pop();
					if (co.stack.Count == 0)
					{
						co.done = true;
						return;
					}
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested)
				{
					co.stack.Push(nested);
					continue;
				}
				co.waiting = y;
				if (y is WaitForSeconds w) co.resumeAt = time + w.seconds;
				return;
			}
		}

		static bool Ready(Coroutine co, bool endOfFrame)
		{
			object y = co.waiting;
			if (y is WaitForEndOfFrame) return endOfFrame;
			if (endOfFrame) return false;
			if (y is WaitForSeconds) return time >= co.resumeAt;
			if (y is Coroutine other) return other.done;
			if (y is WWW www) return www.WaitUntilDone();
			return true;
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done || co.owner.destroyed) continue;
				if (Ready(co, endOfFrame)) Advance(co);
			}
			coroutines.RemoveAll(co => co.done || co.owner.destroyed);
		}

		internal static void StopCoroutines(MonoBehaviour owner, object which)
		{
			foreach (Coroutine co in coroutines.Where(co => co.owner == owner))
				if (which == null || co.root == which || (which is string s && co.root.GetType().Name.Contains("<" + s + ">"))) co.done = true;
		}

		internal static void Invoke(MonoBehaviour owner, string method, float delay, float repeat)
		{
			invocations.Add(new Invocation { owner = owner, method = method, due = time + delay, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour owner, string method) { invocations.RemoveAll(i => i.owner == owner && (method == null || i.method == method)); }

		static void RunInvocations()
		{
			foreach (Invocation iv in invocations.ToList())
			{
				if (!invocations.Contains(iv) || time < iv.due) continue;
				if (iv.repeat > 0f) iv.due += iv.repeat;
				else invocations.Remove(iv);
				if (!iv.owner.destroyed) Call(iv.owner, iv.method, null, false);
			}
		}

		// ---- the frame ----
		public static void Step()
		{
			frameCount++;
			// Game time moves by a fixed FrameTime each step, however long the step takes, whereas
			// Unity measures the real time of each frame.
			deltaTime = FrameTime * Time.timeScale;
			time += deltaTime;
			// No FixedUpdate is ever sent; Unity calls it on a fixed timestep, ahead of the
			// physics messages.
			Physics.Simulate();
			List<MonoBehaviour> live = behaviours.Where(Runs).ToList();
			foreach (MonoBehaviour mb in live)
				if (!mb.started && Runs(mb))
				{
					mb.started = true;
					Call(mb, "Start", null, false);
				}
			foreach (MonoBehaviour mb in live)
				if (Runs(mb)) Call(mb, "Update", null, false);
			RunInvocations();
			RunCoroutines(false);
			foreach (MonoBehaviour mb in live)
				if (Runs(mb)) Call(mb, "LateUpdate", null, false);
			NavMeshAgent.AdvanceAll(deltaTime);
			Animation.AdvanceAll(deltaTime);
			AudioSource.AdvanceAll(deltaTime);
			Drawn.Clear();
			GUI.BeginFrame();
			// OnGUI runs once per frame here, whereas Unity calls it at least twice a frame
			// (layout and repaint) and again for each input event.
			foreach (MonoBehaviour mb in behaviours.Where(b => Runs(b) && b.started && Has(b, "OnGUI")).ToList())
				if (Runs(mb))
				{
					GUI.BeginScript();
					Call(mb, "OnGUI", null, false);
				}
			TextMesh.RecordAll();
			RunCoroutines(true);
			foreach (KeyValuePair<Object, float> d in doomed.ToList())
				if (time >= d.Value)
				{
					doomed.Remove(d);
					DestroyNow(d.Key);
				}
			Input.EndFrame();
			PlayerPrefs.Flush();
			if (pendingLevel != null)
			{
				object level = pendingLevel;
				pendingLevel = null;
				LoadNow(level);
			}
		}

		static bool Runs(MonoBehaviour mb) { return !mb.destroyed && mb.awoken && mb.enabled && mb.gameObject.activeInHierarchy; }

		public static void Run(float seconds)
		{
			for (float t = 0f; t < seconds - 1e-4f && !QuitRequested; t += FrameTime) Step();
		}

		public static void Quit()
		{
			if (QuitRequested) return;
			QuitRequested = true;
			SendToAll("OnApplicationQuit", null);
			PlayerPrefs.Flush();
		}

		public static void Pause(bool paused) { SendToAll("OnApplicationPause", paused); }
	}

	static class Serializer
	{
		// What Unity's serializer does for a script in a scene: serializable fields left null get
		// fresh instances (strings become empty).
		internal static void Fill(object target)
		{
			for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false))) continue;
					object v = f.GetValue(target);
					if (v is GUIStyle style && string.IsNullOrEmpty(style.name)) style.name = f.Name;
					if (v != null) continue;
					object fresh = Fresh(f.FieldType, f.Name);
					if (fresh != null) f.SetValue(target, fresh);
				}
		}

		static object Fresh(Type type, string name)
		{
			if (type == typeof(string)) return "";
			if (type == typeof(GUIStyle)) return new GUIStyle { name = name };
			if (type.IsArray) return Array.CreateInstance(type.GetElementType(), 0);
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)) return Activator.CreateInstance(type);
			if (type.IsClass && !type.IsAbstract && type.IsDefined(typeof(SerializableAttribute), false) && !typeof(Object).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
			{
				object o = Activator.CreateInstance(type);
				Fill(o);
				return o;
			}
			return null;
		}
	}
}
