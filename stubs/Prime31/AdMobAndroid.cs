// Stand-in for Prime31's AdMob plugin for Android (an ad service, not rebuilt): each call is
// logged, and no interstitial is ever ready unless the host or a test makes one available.
using UnityEngine;

public enum AdMobAndroidAd { phone320x50 }

public enum AdMobAdPlacement { TopCenter }

public static class AdMobAndroid
{
	static bool available, requested, ready;

	// The ad network has an interstitial to give: a pending or later request is filled.
	public static void MakeInterstitialAvailable()
	{
		available = true;
		ready = requested;
	}

	static void Log(string call) { Debug.Log("[AdMob] " + call); }

	public static void init(string publisherId) { Log("init(" + publisherId + ")"); }
	public static void createBanner(string adUnitId, AdMobAndroidAd type, AdMobAdPlacement placement) { Log("createBanner(" + adUnitId + ", " + type + ", " + placement + ")"); }
	public static void hideBanner(bool shouldHide) { Log("hideBanner(" + shouldHide + ")"); }
	public static void requestInterstital(string adUnitId)
	{
		Log("requestInterstital(" + adUnitId + ")");
		requested = true;
		ready = available;
	}
	public static bool isInterstitalReady()
	{
		Log("isInterstitalReady() = " + ready);
		return ready;
	}
	public static void displayInterstital()
	{
		Log(ready ? "displayInterstital(): shown" : "displayInterstital(): none ready");
		if (ready) available = requested = ready = false;
	}
}
