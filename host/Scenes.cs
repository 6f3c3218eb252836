// The scene table: which named and tagged objects, with which of the game's scripts, each scene
// holds, and the references its inspector would set. Only what the scripts look up is here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

static partial class Scenes
{
	public static void Register()
	{
		Engine.Scenes.Add(new KeyValuePair<string, Action>("Splash", Splash));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("UI", UI));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("LevelSelection", LevelSelection));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("InGame", InGame));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("Store", Store));
		RegisterPrefabs();
	}

	// ---- building blocks ----
	static GameObject Obj(string name, GameObject parent = null, string tag = null)
	{
		GameObject go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent.transform, false);
		if (tag != null) go.tag = tag;
		return go;
	}

	static GameObject Obj(string name, Vector3 position, GameObject parent = null, string tag = null)
	{
		GameObject go = Obj(name, parent, tag);
		go.transform.localPosition = position;
		return go;
	}

	// A script as a scene holds it: art the inspector would give it is a blank placeholder named
	// after its field.
	static T Add<T>(GameObject go) where T : Component
	{
		T c = go.AddComponent<T>();
		for (Type t = typeof(T); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				if (f.GetValue(c) == null && (f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Texture) || f.FieldType == typeof(Material) || f.FieldType == typeof(AudioClip) || f.FieldType == typeof(Font)))
					f.SetValue(c, Art(f.FieldType, f.Name));
		return c;
	}

	static Object Art(Type type, string name)
	{
		Object o = (Object)Activator.CreateInstance(type == typeof(Texture) ? typeof(Texture2D) : type);
		o.name = name;
		return o;
	}

	static T Art<T>(string name) where T : Object { return (T)Art(typeof(T), name); }

	static Texture2D[] Textures(params string[] names) { return names.Select(Art<Texture2D>).ToArray(); }

	// A visible piece of the scene: a mesh that can be tapped.
	static GameObject Solid(string name, Vector3 position, Vector3 size, GameObject parent = null, string tag = null)
	{
		GameObject go = Obj(name, position, parent, tag);
		go.AddComponent<MeshRenderer>();
		go.AddComponent<BoxCollider>().size = size;
		return go;
	}

	static GameObject Mesh(string name, GameObject parent = null, string tag = null)
	{
		GameObject go = Obj(name, parent, tag);
		go.AddComponent<MeshRenderer>();
		return go;
	}

	static AudioSource Sound(GameObject go)
	{
		AudioSource a = go.AddComponent<AudioSource>();
		a.clip = Art<AudioClip>(go.name);
		return a;
	}

	static GameObject Sound(string name, GameObject parent = null)
	{
		GameObject go = Obj(name, parent);
		Sound(go);
		return go;
	}

	// An Animation holding blank clips (a second each) of the given names; the first is its default clip.
	static Animation Clips(GameObject go, params string[] names)
	{
		Animation a = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
		foreach (string n in names) a.AddClip(Art<AnimationClip>(n), n);
		return a;
	}

	static void Event(Animation a, string clip, float time, string method)
	{
		a[clip].clip.AddEvent(new AnimationEvent { time = time, functionName = method });
	}

	static TextMesh Text(string name, GameObject parent = null, string text = "")
	{
		GameObject go = Mesh(name, parent);
		TextMesh t = go.AddComponent<TextMesh>();
		t.text = text;
		return t;
	}

	static GameObject Camera(string name = "Main Camera", GameObject parent = null)
	{
		GameObject go = Obj(name, parent, "MainCamera");
		go.AddComponent<Camera>();
		return go;
	}

	static ToggleAction[] Radios(float x, float y, float step)
	{
		return Enumerable.Range(0, 5).Select(i => new ToggleAction { position = new Rect(x, y + i * step, 35, 35) }).ToArray();
	}

	// ---- scene 0: the splash, and the objects kept for the whole run ----
	static void Splash()
	{
		Add<SplashScript>(Camera());
		GameObject kept = Obj("DontDestroy");
		Add<DontDestroy>(kept);
		Add<HealTimeDemo>(kept);
		Add<HealTimeGUIScript>(kept);
		Add<ApplicationController>(Obj("ApplicationController"));
		Add<Request>(Obj("Request"));
		Add<AdMobUIManager>(Obj("AdMobUIManager"));
		Add<AdmofiAndroidManager>(Obj("AdmofiAndroidManager"));
	}

	// ---- scene 1: the main menu ----
	static void UI()
	{
		GameObject camera = Camera();
		Animation clips = Clips(camera, "Store", "Acheivements", "LevelsAnimation");
		Event(clips, "Store", 0f, "MainStore");
		Event(clips, "Store", 0.9f, "StopStore");
		Event(clips, "Acheivements", 0f, "MainAchiev");
		Event(clips, "Acheivements", 0.9f, "StopAchievment");
		Event(clips, "LevelsAnimation", 0.9f, "StopCredits");
		MainMenuScript menu = Add<MainMenuScript>(camera);
		Add<MusicOnOffScript>(camera);
		menu.question = new[] { "" };
		menu.buttonList = Radios(556, 403, 38);
		menu.buttonList1 = Radios(508, 282, 40);
		menu.MainBonuses = Mesh("MainBonuses");
		menu.MainCoins = Mesh("MainCoins");
		menu.Swipe1 = Mesh("Swipe1");
		menu.Swipe2 = Mesh("Swipe2");
		menu.BullAtLoad = Engine.Prefab("BullAtLoad");
		Add<PokketDemo>(Obj("PokketDemo"));
		Text("MainCoinBal");
		GameObject signs = Obj("Menu_Signs");
		foreach (string sign in new[] { "PlayGame", "Store", "Credits", "Achievements" }) Solid(sign, Vector3.zero, Vector3.one, signs);
		GameObject boards = Obj("NameBoards");
		foreach (string board in new[] { "BulllFighterText", "Portuguese", "Spanish", "Russian", "Turkey" }) Mesh(board, boards);
		Mesh("Bull_Fighter_Text");
		Sound("ButtonSound");

		// The store's carousels: apparel rows, and the bonus rows with their Buy buttons. Each is
		// placed so that three of its five rows lie in the band its script draws, one more with
		// each swipe.
		Example3DObjects store = Add<Example3DObjects>(Obj("SwipeControl1"));
		store.minXPos = 10.5f;
		store.maxXPos = 18.6f;
		store.obj = Enumerable.Range(1, 5).Select(i =>
		{
			GameObject row = Mesh("Apparel" + i);
			Mesh("Apparel" + i + "Image", row);
			Mesh("Apparel" + i + "Price", row);
			return row.transform;
		}).ToArray();
		Example3DBonus bonus = Add<Example3DBonus>(Obj("SwipeControl2"));
		bonus.minXPos = 10.25f;
		bonus.maxXPos = 14.25f;
		bonus.obj = new[] { "Buy2", "Buy9", "Buy3", "Buy1", "Buy6" }.Select((buy, i) =>
		{
			GameObject row = Mesh("Bonus" + (i + 1));
			for (int c = 0; c < 4; c++) Mesh("Bonus" + (i + 1) + "." + c, row);
			Solid(buy, Vector3.zero, Vector3.one, row);
			return row.transform;
		}).ToArray();
		// Achievement rows: the fourth piece of each is its claim button, which holds its label.
		Example3Achievments achievements = Add<Example3Achievments>(Obj("SwipeControl3"));
		achievements.minXPos = 10.25f;
		achievements.maxXPos = 14.25f;
		string[] claims = { "claimname", "claimname1", "claimname2", "claimname3", "claimname4" };
		achievements.obj = new[] { 1, 2, 3, 4, 8 }.Select((n, i) =>
		{
			GameObject row = Obj("ach" + n);
			for (int c = 0; c < 9; c++)
			{
				GameObject piece = Mesh("ach" + n + "." + c, row);
				if (c == 3)
				{
					piece.AddComponent<BoxCollider>();
					Clips(piece, "Claim");
					Text(claims[i], piece);
				}
			}
			return row.transform;
		}).ToArray();
	}

	// ---- the level selection ----
	static void LevelSelection()
	{
		Camera();
		Add<MusicOnOffScript>(Obj("Music"));
		Obj("MainBGSound");
		Sound("Buttonlevel");
		// Three pages of fifteen tiles; a tile's lock follows its number's digits (one, or two).
		Example3DObjects_old pages = Add<Example3DObjects_old>(Obj("SwipeControl"));
		pages.obj = Enumerable.Range(0, 3).Select(p =>
		{
			GameObject page = Obj("Page" + (p + 1));
			for (int n = p * 15 + 1; n <= p * 15 + 15; n++)
			{
				GameObject tile = Solid("Level" + n, Vector3.zero, Vector3.one, page);
				bool oneDigitLock = n < 11 || n == 19 || n == 28 || n == 37;
				Mesh("Number", tile);
				if (!oneDigitLock) Mesh("Number2", tile);
				Mesh("Lock", tile);
			}
			return page.transform;
		}).ToArray();
		Add<global::LevelSelection>(Obj("LevelSelection"));
	}

	// ---- the store reached from a failed level ----
	static void Store()
	{
		Camera();
		Add<MusicOnOffScript>(Obj("Music"));
		Add<StoreScript>(Obj("StoreScript"));
	}
}
