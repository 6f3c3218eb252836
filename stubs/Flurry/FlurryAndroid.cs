// Stand-in for the Flurry analytics plugin for Android (not rebuilt): each call is logged.
using UnityEngine;

public static class FlurryAndroid
{
	public static void onStartSession(string apiKey, bool initializeInUnityAndroid, bool useHttps) { Debug.Log("[Flurry] onStartSession(" + apiKey + ")"); }
	public static void logEvent(string eventName) { Debug.Log("[Flurry] logEvent(" + eventName + ")"); }
	public static void onEndSession() { Debug.Log("[Flurry] onEndSession()"); }
}
