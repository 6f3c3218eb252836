using UnityEngine;
using System.Collections;


public class SplashScript : MonoBehaviour {
	
	public Texture2D melnoTraTexture;

	// Use this for initialization
	void Start () {
		AutoInterface.intAds();
		StartCoroutine(WaitForSomeTime());
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnGUI () {
		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), melnoTraTexture);
	}
	
	/// <summary>
	/// Shows the splash for two seconds, then loads scene index 1 from the build settings.
	/// </summary>
	IEnumerator WaitForSomeTime()
	{
		yield return new WaitForSeconds(2.0f);
		Application.LoadLevel(1);
	}
}
