using UnityEngine;
using System;

/// <summary>
/// Kept for the whole run on the start scene's persistent object. It draws the loading overlay
/// while showLoading is set, and the heal popup that LevelSelection or GUIManagerScript raises when
/// health is below base. The popup's button is the only way out of it: it starts HealTimeDemo's
/// countdown, one health point a second for the health that is missing, and closes the popup.
/// </summary>
public class HealTimeGUIScript : MonoBehaviour
{
	public static bool showLoading;
	public static bool NotEnoughCoin;
	public static bool onlyOnceHealTime;
	public static HealTimeGUIScript reference;
	public float amtToIncrease;
	public Texture2D LoadingBG;
	public Texture2D HealPopupBG;
	public GUIStyle HealButton;
	public GUIStyle HealText;
	private TimeSpan healTime;

	public static HealTimeGUIScript SharedInstance
	{
		get { return reference; }
	}

	void Awake()
	{
		reference = this;
	}

	void OnGUI()
	{
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / 960.0f, Screen.height / 640.0f, 1));
		if (showLoading)
		{
			GUI.DrawTexture(new Rect(0, 0, 960, 640), LoadingBG);
		}
		if (!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
		{
			return;
		}
		// Worked out once each time a popup is raised.
		if (!onlyOnceHealTime)
		{
			healTime = TimeSpan.FromSeconds(Mathf.CeilToInt(HeroHealth.currentBaseHealthOfPlayer - HeroHealth.currentHealthOfPlayer));
			onlyOnceHealTime = true;
		}
		GUI.DrawTexture(new Rect(220, 183, 540, 307), HealPopupBG);
		GUI.Label(new Rect(420, 230, 120, 50), HeroHealth.currentHealthOfPlayer + "/" + HeroHealth.currentBaseHealthOfPlayer, HealText);
		GUI.Label(new Rect(420, 290, 120, 50), string.Format("{0:D2}h:{1:D2}m:{2:D2}s", (int)healTime.TotalHours, healTime.Minutes, healTime.Seconds), HealText);
		if (GUI.Button(new Rect(366, 370, 227, 82), "", HealButton))
		{
			// A running countdown heals on while the popup is up: start from what is missing now.
			healTime = TimeSpan.FromSeconds(Mathf.CeilToInt(HeroHealth.currentBaseHealthOfPlayer - HeroHealth.currentHealthOfPlayer));
			PlayerPrefs.SetInt("hr", (int)healTime.TotalHours);
			PlayerPrefs.SetInt("min", healTime.Minutes);
			PlayerPrefs.SetInt("sec", healTime.Seconds);
			amtToIncrease = 1;
			PlayerPrefs.SetFloat("amtToIncrease", amtToIncrease);
			PlayerPrefs.SetInt("Timer3", 1);
			HealTimeDemo.SharedInstance.StartTimeCounter();
			LevelSelection.healTimePopup1 = false;
			LevelSelection.healTimePopup2 = false;
		}
	}
}
