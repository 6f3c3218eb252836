using UnityEngine;
using Prime31;


public class AdMobUIManager : MonoBehaviourGUI
{
	// attach this class to a GameObject if you want to test the AdMob plugin
	
	#region MonoBehaviour methods
	
	void Awake()
	{
		// kick off the plugin
		AdMobAndroid.init( "YOUR_ADMOB_PUBLISHER_ID" );
	}
	
	/// <summary>
	/// Runs after Awake, so init precedes the banner.
	/// </summary>
	void Start()
	{
		// create a banner at the top of the screen
		AdMobAndroid.createBanner( "YOUR_BANNER_AD_UNIT_ID", AdMobAndroidAd.phone320x50, AdMobAdPlacement.TopCenter );
		// show it
			AdMobAndroid.hideBanner( false );
		// Preloads the interstitial so it is ready later.
		AdMobAndroid.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID");
	}
	
	#endregion
}
