// Small working replacement for the LeanTween library: LeanTween.move slides an LTRect to a point
// over game time with an ease, after an optional delay, and can call back when done. Tweens run
// on a hidden object's Update, as the library's own do.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum LeanTweenType { easeOutExpo, easeInOutExpo, easeOutElastic }

public class LTRect
{
	public Rect rect;
	public LTRect(float x, float y, float width, float height) { rect = new Rect(x, y, width, height); }
	public float x { get { return rect.x; } set { rect.x = value; } }
	public float y { get { return rect.y; } set { rect.y = value; } }
}

public class LTDescr
{
	internal LTRect target;
	internal Vector2 from, to;
	internal float duration, delay, passed;
	internal bool begun;
	internal LeanTweenType ease;
	internal Action onComplete;

	public LTDescr setEase(LeanTweenType ease) { this.ease = ease; return this; }
	public LTDescr setDelay(float delay) { this.delay = delay; return this; }
	public LTDescr setOnComplete(Action onComplete) { this.onComplete = onComplete; return this; }
}

public class LeanTween : MonoBehaviour
{
	static readonly List<LTDescr> tweens = new List<LTDescr>();
	static LeanTween runner;

	public static LTDescr move(LTRect rect, Vector2 to, float time)
	{
		if (runner == null)
		{
			runner = new GameObject("~LeanTween").AddComponent<LeanTween>();
			DontDestroyOnLoad(runner.gameObject);
		}
		LTDescr tween = new LTDescr { target = rect, to = to, duration = time };
		tweens.Add(tween);
		return tween;
	}

	void Update()
	{
		foreach (LTDescr t in tweens.ToArray())
		{
			if (t.delay > 0f)
			{
				t.delay -= Time.deltaTime;
				if (t.delay > 0f) continue;
			}
			if (!t.begun)
			{
				t.begun = true;
				t.from = new Vector2(t.target.x, t.target.y);
			}
			t.passed += Time.deltaTime;
			float k = Eased(t.ease, t.duration <= 0f ? 1f : Mathf.Clamp01(t.passed / t.duration));
			t.target.x = t.from.x + (t.to.x - t.from.x) * k;
			t.target.y = t.from.y + (t.to.y - t.from.y) * k;
			if (t.passed < t.duration) continue;
			tweens.Remove(t);
			if (t.onComplete != null) t.onComplete();
		}
	}

	// Each ease maps the share of time passed (0..1) to the share of the way covered.
	static float Eased(LeanTweenType ease, float t)
	{
		switch (ease)
		{
			case LeanTweenType.easeOutExpo:
				return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			case LeanTweenType.easeInOutExpo:
				if (t <= 0f || t >= 1f) return t;
				return t < 0.5f ? 0.5f * Mathf.Pow(2f, 20f * t - 10f) : 1f - 0.5f * Mathf.Pow(2f, -20f * t + 10f);
			case LeanTweenType.easeOutElastic:
				if (t <= 0f || t >= 1f) return t;
				const float period = 0.3f;
				return Mathf.Pow(2f, -10f * t) * Mathf.Sin((t - period / 4f) * 2f * Mathf.PI / period) + 1f;
			default:
				return t;
		}
	}
}
