using System;
using UnityEngine;
/// <summary>
/// Receives native callbacks through UnitySendMessage and re-raises them as static C# events.
/// </summary>
public class AdmofiAndroidManager : MonoBehaviour {

	public static event Action onAdmAdLoadedEvent;

	public static event Action onAdmAdReadyInterstitialEvent;
	
	public static event Action onAdmAdReadyBannerEvent;

	public static event Action onAdmErrorNoNetworkEvent;

	public static event Action onAdmExceptionEvent;

	public static event Action onAdmIllegalHttpStatusCodeEvent;

	public static event Action onAdmAdClickedEvent;

	public static event Action onAdmCompletedEvent;

	public static event Action onAdmNoAdEvent;

	void Awake()
	{
		// The GameObject is renamed to the class name because native callbacks address this
		// receiver by that exact object name.
		gameObject.name = this.GetType().ToString();
		// Kept across scene loads so callbacks still have a receiver after the scene changes.
		DontDestroyOnLoad( this );
	}


	/// <summary>
	/// Every callback takes one string because UnitySendMessage always passes a string; the value
	/// is ignored apart from logging.
	/// </summary>
	public void onAdmAdLoaded(string empty)
	{
		Debug.Log("onAdmAdLoadedEvent");
		// The null check avoids invoking an event that has no subscribers.
		if(onAdmAdLoadedEvent != null)
			onAdmAdLoadedEvent();
	}

	//AdReady Is Event From Admofi Where to Use
	public void onAdmAdReadyBanner (string empty)
	{
		Debug.Log("onAdmAdReadyBannerEvent");
		if(onAdmAdReadyBannerEvent != null)
			onAdmAdReadyBannerEvent();
	}
	//AdReady Is Event From Admofi Where to Use
	public void onAdmAdReadyInterstitial(string empty)
	{
		// Sets the flag before raising the event, so subscribers already see the interstitial as
		// ready.
		ValrotixIntegration.SharedInstance.isInterstitialReady = true;
		Debug.Log ("onAdmAdReadyInterstitialEvent"+empty);
		if (onAdmAdReadyInterstitialEvent != null)
						onAdmAdReadyInterstitialEvent ();
	}
	//ErrorEvent From Admofi Where to Use
	public void onAdmErrorNoNetwork(string empty)
	{
		Debug.Log("onAdmErrorNoNetworkEvent");
		if(onAdmErrorNoNetworkEvent != null)
			onAdmErrorNoNetworkEvent();
	}
	//ErrorEvent From Admofi Where to Use
	public void onAdmException(string empty)
	{
		Debug.Log("onAdmException");
		if(onAdmExceptionEvent != null)
			onAdmExceptionEvent();
	}
	//ErrorEvent From Admofi Where to Use
	public void onAdmIllegalHttpStatusCode(string empty)
	{
		Debug.Log("onAdmIllegalHttpStatusCodeEvent");
		if(onAdmIllegalHttpStatusCodeEvent != null)
			onAdmIllegalHttpStatusCodeEvent();
	
	}
	//ClickedEvent From Admofi Where to Use
	public void onAdmAdClicked(string empty)
	{
		Debug.Log("onAdmAdClickedEvent");
		if(onAdmAdClickedEvent != null)
			onAdmAdClickedEvent();
	}
	//CompletedEvent From Admofi Where to Use
	public void onAdmCompleted(string empty)
	{
		Debug.Log("onAdmCompletedEvent");
		// Clears the ready flag when an ad completes, so the same interstitial is not treated as
		// showable again.
		ValrotixIntegration.SharedInstance.isInterstitialReady = false;
		if(onAdmCompletedEvent != null)
			onAdmCompletedEvent();
	}
	//No AdReady to Play From Admofi Where to Use
	public void onAdmNoAd(string empty)
	{
		Debug.Log("onAdmNoAdEvent");
		if(onAdmNoAdEvent != null)
			onAdmNoAdEvent();
	}
}
