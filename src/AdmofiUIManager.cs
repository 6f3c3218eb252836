using System.Linq;
using UnityEngine;
/// <summary>
/// Test screen of OnGUI buttons for exercising banner and interstitial calls.
/// </summary>
public class AdmofiUIManager : MonoBehaviour {

	// Banner ad unit id from Admofi
	private string _bannerAdUnitId = "BANNER_AD_UNIT_ID";
	// Interstitial ad unit id from Admofi
	private string _interstitialAdUnitId = "INTERSTITIAL_AD_UNIT_ID";

	void OnGUI()
	{
		float yPos = 5.0f;
		
		float xPos = 5.0f;
		// Buttons are doubled in size when either screen side is at least 800 pixels, for example
		// 320 by 80 instead of 160 by 40.
		float width = (Screen.width >= 800 || Screen.height >= 800) ? 320 : 160;
		float height = (Screen.width >= 800 || Screen.height >= 800) ? 80 : 40;
		// A 10 pixel gap separates stacked buttons; each yPos += heightPlus moves the next button
		// down one row.
		float heightPlus = height + 10.0f;


		if (GUI.Button(new Rect(xPos, yPos, width, height), "Show Ad Banner"))
		{
			// Create a banner and position it at the bottom center of the screen
			AdmofiAndroid.createBanner( _bannerAdUnitId, AdmofiAdPlacement.BottomCenter );
		}
		if( GUI.Button ( new Rect( xPos, yPos += heightPlus, width, height ), "Destroy Banner" ) )
		{
			//Destroy banner will kill the native banner view
			AdmofiAndroid.destroyBanner();
		}
	
		 // The second column is aligned to the right edge with a 5 pixel margin and restarts at
		 // the top.
		 xPos = Screen.width - width - 5.0f;
		 yPos = 5.0f;
		
		if( GUI.Button ( new Rect( xPos, yPos, width, height ), "Request Interstitial" ) )
		{
			//Request interstitial before you want to show it
			AdmofiAndroid.requestInterstitalAd1(_interstitialAdUnitId);
		}
		if( GUI.Button ( new Rect( xPos, yPos += heightPlus, width, height ), "Show Interstitial" ) )
		{
			//Show interstitial which have been requested
			AdmofiAndroid.showInterstitalAd1();
		}
		if( GUI.Button ( new Rect( xPos, yPos += heightPlus, width, height ), "Hide Banner" ) )
		{
			//Hide Banner
			AdmofiAndroid.hideBanner(true);
		}
	}
}
