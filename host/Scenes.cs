// The scene table: which named and tagged objects, with which of the game's scripts, each scene
// holds, and the references its inspector would set. Only what the scripts look up is here.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

static partial class Scenes
{
	public static void Register()
	{
		Engine.Scenes.Add(new KeyValuePair<string, Action>("Splash", Splash));
		Engine.Scenes.Add(new KeyValuePair<string, Action>("UI", UI));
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

	static AudioSource Sound(GameObject go)
	{
		AudioSource a = go.AddComponent<AudioSource>();
		a.clip = Art<AudioClip>(go.name);
		return a;
	}

	static Animation Clips(GameObject go, params string[] names)
	{
		Animation a = go.GetComponent<Animation>() ?? go.AddComponent<Animation>();
		foreach (string n in names) a.AddClip(Art<AnimationClip>(n), n);
		return a;
	}

	static TextMesh Text(GameObject go, string text = "")
	{
		go.AddComponent<MeshRenderer>();
		TextMesh t = go.AddComponent<TextMesh>();
		t.text = text;
		return t;
	}

	// ---- scene 0: the splash, and the objects kept for the whole run ----
	static void Splash()
	{
		Add<SplashScript>(Obj("Main Camera", null, "MainCamera")).gameObject.AddComponent<Camera>();
		Add<DontDestroy>(Obj("DontDestroy"));
		Add<ApplicationController>(Obj("ApplicationController"));
		Add<Request>(Obj("Request"));
	}

	// ---- scene 1: the main menu ----
	static void UI()
	{
		GameObject camera = Obj("Main Camera", null, "MainCamera");
		camera.AddComponent<Camera>();
	}
}
