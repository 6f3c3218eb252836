/*
 * Calls into an Android Java class through static calls. intAds passes the isAllowAd flag and the
 * current activity, starts the service, then caches the returned instance and its Set result.
 * OnDestroy later uses that cached instance.
 */
using UnityEngine;

public sealed class AutoInterface
{
	private static AndroidJavaObject serviceObject;
	
	public static bool isAllowAd { get ; set; }
	
	private  MonoBehaviour RequestHandler;

	private static bool _isAd = false;
	public static bool isAd 
	{ 
		get { return _isAd;}
	}
    public AutoInterface(MonoBehaviour newRequestHandler)
    {
        RequestHandler = newRequestHandler;
    }

    public static void intAds()
    {
		 using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		 {
			  using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			  using (AndroidJavaClass jcs = new AndroidJavaClass("com.syrenix.autotest.AutoLaunchService"))
		      {		
				  // isAllowAd is read here, so it must be assigned before intAds runs for the Java
				  // side to receive it.
				  jcs.CallStatic("SettingAds",isAllowAd);
				  jcs.CallStatic("SetContext", jo);
				  jcs.CallStatic("startService"); 
				  // Disposes any instance from an earlier intAds call before replacing it.
				  if (serviceObject != null)
				  {
					  serviceObject.Dispose();
				  }
				  serviceObject = jcs.CallStatic<AndroidJavaObject>("GetInstance");
				  _isAd = serviceObject.Call<bool>("Set");
			  }
		 }
    }

    public static void OnDestroy()
    {
        if (serviceObject != null)
        {
            // Queries Set again instead of reading the cached _isAd.
            if (serviceObject.Call<bool>("Set"))
            {
                serviceObject.Call ("AdPlaybackStop");
            }
            serviceObject.Dispose();
        }
        
    }

}
