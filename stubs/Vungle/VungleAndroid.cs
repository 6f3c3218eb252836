// Stand-in for the Vungle video ad plugin for Android (not rebuilt): each call is logged, and no
// video is available unless the host or a test makes one available.
using UnityEngine;

public static class VungleAndroid
{
	static bool available;

	public static void MakeVideoAvailable() { available = true; }

	public static void init(string appId) { Debug.Log("[Vungle] init(" + appId + ")"); }
	public static bool isVideoAvailable()
	{
		Debug.Log("[Vungle] isVideoAvailable() = " + available);
		return available;
	}
	public static void displayAdvert()
	{
		Debug.Log(available ? "[Vungle] displayAdvert(): shown" : "[Vungle] displayAdvert(): none available");
		available = false;
	}
}
