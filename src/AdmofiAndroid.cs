/*
 * Static Unity bridge that forwards banner and interstitial ad commands to a Java plugin object
 * through JNI. The static constructor fetches that object once, and each public method passes its
 * arguments on by method name. Every method first checks the platform: off Android, the void calls
 * do nothing and the readiness checks return false. Interstitials use four numbered slots, each
 * with request, ready-check, refresh and show calls.
 */
using UnityEngine;

public class AdmofiAndroid
{
	/// <summary>
	/// Assigned only on Android. On other platforms it stays null, which is why each method returns
	/// early before touching it.
	/// </summary>
	private static AndroidJavaObject _plugin;

	/// <summary>
	/// Runs once, before the first use of the class. It calls the Java static method "instance" to
	/// get the plugin object, and the using block releases only the class reference, not the
	/// returned object.
	/// </summary>
	static AdmofiAndroid()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		using(var pluginClass = new AndroidJavaClass("com.admofi.sdk.lib.and.unity.AdmofiUnityPlugin"))
			_plugin = pluginClass.CallStatic<AndroidJavaObject>("instance");
	}

	public static void setpartnerid(string adPartnerID)
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		// The Java method is found by its exact, case-sensitive string name, so renaming the C#
		// method never changes which Java method is called.
		_plugin.Call("setPartnerID", adPartnerID);
	}

	public static void createBanner(string adUnitId, AdmofiAdPlacement position)
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		// The placement enum is sent as its underlying integer, so reordering or renumbering
		// AdmofiAdPlacement changes the value the Java side receives.
		_plugin.Call("showBannerAd", adUnitId, (int)position);
	}


	public static void hideBanner(bool shouldHide)
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		// The flag is passed through unchanged; AdmofiUIManager passes true.
		_plugin.Call("hideBannerAd", shouldHide);
	}

	public static void destroyBanner()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("destroyBannerAd");
	}

	public static void refreshBanner()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("refreshBannerAd");
	}
	
	public static void requestInterstitalAd1(string adUnitId)
	{
		if(Application.platform != RuntimePlatform.Android)
			return; 
		
		_plugin.Call("requestInterstitalAd1", adUnitId);
	}

	public static void requestInterstitalAd2(string adUnitId)
	{
		if(Application.platform != RuntimePlatform.Android)
			return; 
		
		_plugin.Call("requestInterstitalAd2", adUnitId);
	}

	public static void requestInterstitalAd3(string adUnitId)
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("requestInterstitalAd3", adUnitId);
	}

	public static void requestInterstitalAd4(string adUnitId)
	{
		if(Application.platform != RuntimePlatform.Android)
			return;  
		
		_plugin.Call("requestInterstitalAd4", adUnitId);
	}

	public static bool isReadyInterstitalAd1()
	{
		if(Application.platform != RuntimePlatform.Android)
			return false;  
		
		// This uses the generic Call so the Java boolean result comes back to C#. The Java name
		// starts with a capital "IsReady", unlike the C# wrapper.
		return _plugin.Call<bool>("IsReadyInterstitalAd1");
	}

	public static bool isReadyInterstitalAd2()
	{
		if(Application.platform != RuntimePlatform.Android)
			return false; 
		
		return _plugin.Call<bool>("IsReadyInterstitalAd2");
	}

	public static bool isReadyInterstitalAd3()
	{
		if(Application.platform != RuntimePlatform.Android)
			return false; 
		
		return _plugin.Call<bool>("IsReadyInterstitalAd3");
	}

	public static bool isReadyInterstitalAd4()
	{
		if(Application.platform != RuntimePlatform.Android)
			return false; 
		
		return _plugin.Call<bool>("IsReadyInterstitalAd4");
	}

	public static void refreshInterstitalAd1()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		// The Java name here is spelled "refreshInterstitialAd1", which differs from the request
		// and show names. Each string must match its Java method exactly.
		_plugin.Call("refreshInterstitialAd1");
	}

	public static void refreshInterstitalAd2()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("refreshInterstitialAd2");
	}

	public static void refreshInterstitalAd3()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("refreshInterstitialAd3");
	}

	public static void refreshInterstitalAd4()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("refreshInterstitialAd4");
	}

	public static void showInterstitalAd1()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("showInterstitalAd1");
	}

	public static void showInterstitalAd2()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("showInterstitalAd2");
	}

	public static void showInterstitalAd3()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;
		
		_plugin.Call("showInterstitalAd3");
	}

	public static void showInterstitalAd4()
	{
		if(Application.platform != RuntimePlatform.Android)
			return;

		_plugin.Call("showInterstitalAd4");
	}

}
