using UnityEngine;

/// <summary>
/// Chooses the full-screen ad network: Admofi's interstitial when its manager has reported one
/// ready, otherwise AdMob's, which is requested first when none is loaded.
/// </summary>
public class ValrotixIntegration
{
	public bool isInterstitialReady;

	private static ValrotixIntegration _instance;
	public static ValrotixIntegration SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				_instance = new ValrotixIntegration();
			}
			return _instance;
		}
	}

	public void showFullScreenAdPuzzle()
	{
		if (isInterstitialReady)
		{
			AdmofiAndroid.showInterstitalAd1();
		}
		else
		{
			showFullScreenAdmobOnly();
		}
	}

	public void showFullScreenAdmobOnly()
	{
		if (!AdMobAndroid.isInterstitalReady())
		{
			AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
		}
		AdMobAndroid.displayInterstital();
	}
}
