// Stand-in for the Polljoy in-app poll SDK (a poll service, not rebuilt). Each call is logged. No
// poll is ever available unless the host or a test offers one; then a request answers
// PJPollIsReady, showPoll shows it (drawn plainly, with Answer and Skip), and the player's choice
// reaches the delegate as the SDK sends it. With none, a request answers PJPollNotAvailable a
// second later, as a failed network round trip would. The delegate (the game's PolljoyDelegate) is
// called by method name, as the SDK's native side does.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum PJUserType { PJNonPayUser, PJPayUser }

public class PJPoll
{
	public int PollId;
	public string Response = "";
	public int VirtualAmount;
	public string VirtualCurrency = "";
}

public static class PolljoyCore
{
	static readonly DateTime installed = DateTime.Now;
	public static int getTimeSinceInstall() { return (int)(DateTime.Now - installed).TotalSeconds; }
}

public class Polljoy : MonoBehaviour
{
	public static bool AutoShowPoll = true;
	public static int Session;
	static PJPoll offered, ready, showing;
	static object listener;
	static int polls;
	static readonly List<KeyValuePair<float, Action>> answers = new List<KeyValuePair<float, Action>>();
	static Polljoy runner;

	public static void OfferPoll()
	{
		polls++;
		offered = new PJPoll { PollId = polls, VirtualAmount = 100, VirtualCurrency = "coins" };
		Debug.Log("[Polljoy] a poll is available");
	}

	static void Log(string call) { Debug.Log("[Polljoy] " + call); }

	public static void startSession(string appId, string session)
	{
		Log("startSession(" + appId + ", " + session + ")");
		Session++;
	}
	public static void setSandboxMode(bool sandbox) { Log("setSandboxMode(" + sandbox + ")"); }

	public static void getPoll(object d) { getPoll(null, 0, Session, PolljoyCore.getTimeSinceInstall(), PJUserType.PJNonPayUser, d); }
	public static void getPoll(string appVersion, int level, int session, int timeSinceInstall, PJUserType userType, object d)
	{
		Log("getPoll(" + appVersion + ", " + level + ", " + session + ", " + timeSinceInstall + ", " + userType + ")");
		listener = d;
		if (runner == null)
		{
			runner = new GameObject("Polljoy").AddComponent<Polljoy>();
			DontDestroyOnLoad(runner.gameObject);
		}
		// A poll fetched but not shown yet is handed out again.
		PJPoll poll = offered ?? ready;
		offered = null;
		if (poll == null)
		{
			answers.Add(new KeyValuePair<float, Action>(Time.realtimeSinceStartup + 1f, () => Tell(d, "PJPollNotAvailable", 100)));
			return;
		}
		answers.Add(new KeyValuePair<float, Action>(Time.realtimeSinceStartup, () =>
		{
			ready = poll;
			Tell(d, "PJPollIsReady", new List<PJPoll> { poll });
			if (AutoShowPoll) showPoll();
		}));
	}

	public static void showPoll()
	{
		if (ready == null || showing != null) return;
		Log("showPoll()");
		showing = ready;
		ready = null;
		Tell(listener, "PJPollWillShow", showing);
		Tell(listener, "PJPollDidShow", showing);
	}

	static void Tell(object d, string method, object arg)
	{
		System.Reflection.MethodInfo m = d.GetType().GetMethod(method);
		Type type = m.GetParameters()[0].ParameterType;
		m.Invoke(d, new[] { type.IsEnum ? Enum.ToObject(type, arg) : arg });
	}

	void Update()
	{
		foreach (KeyValuePair<float, Action> a in answers.ToArray())
			if (Time.realtimeSinceStartup >= a.Key)
			{
				answers.Remove(a);
				a.Value();
			}
	}

	void OnGUI()
	{
		if (showing == null) return;
		GUI.Box(new Rect(280, 170, 400, 300), "Poll " + showing.PollId);
		bool answer = GUI.Button(new Rect(320, 380, 140, 60), "Answer");
		bool skip = GUI.Button(new Rect(500, 380, 140, 60), "Skip");
		if (!answer && !skip) return;
		PJPoll poll = showing;
		showing = null;
		if (answer)
		{
			poll.Response = "answered";
			Log("the player answered poll " + poll.PollId);
			Tell(listener, "PJPollDidResponded", poll);
		}
		else
		{
			Log("the player skipped poll " + poll.PollId);
			Tell(listener, "PJPollDidSkipped", poll);
		}
		Tell(listener, "PJPollWillDismiss", poll);
		Tell(listener, "PJPollDidDismiss", poll);
	}
}
