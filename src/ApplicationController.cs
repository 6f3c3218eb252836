/*
 * A singleton kept across scene loads that saves the player's health when the app quits or is
 * paused. It stores the current time under "OnKillTime" and hands both health values to
 * HealTimeDemo.SaveData. It skips the save when current health is 0.
 */
using UnityEngine;
using System;

public class ApplicationController : MonoBehaviour
{
		private static ApplicationController instance;
		
		void Awake ()
		{
				
				if (instance == null) {
						DontDestroyOnLoad (this);
						DontDestroyOnLoad (gameObject);
						instance = this;
				} else {
						// Destroys only this duplicate component, not its GameObject, so the first
						// instance stays the only active controller.
						Destroy (this);
				}
		}
		
		
		
		
		void OnApplicationQuit ()
		{
				
				if (HeroHealth.currentHealthOfPlayer != 0) {
						Debug.Log ("on application quit");
						// Stored as local time in the current culture's default string format.
						PlayerPrefs.SetString ("OnKillTime", System.DateTime.Now.ToString ());
						Debug.Log ("kill time=" + PlayerPrefs.GetString ("OnKillTime"));
						Debug.Log ("destroy call herohealth" + HeroHealth.currentHealthOfPlayer);
						HealTimeDemo.SaveData (HeroHealth.currentBaseHealthOfPlayer, HeroHealth.currentHealthOfPlayer);

						Debug.Log ("assign health in Quit=" + HeroHealth.currentBaseHealthOfPlayer);
				}
				
		}
		
		/// <summary>
		/// Unity calls this on both pause (true) and resume (false). pauseStatus is not checked, so
		/// the save runs both times.
		/// </summary>
		void OnApplicationPause (bool pauseStatus)
		{
				if (HeroHealth.currentHealthOfPlayer != 0) {
						Debug.Log ("on application pause");
						PlayerPrefs.SetString ("OnKillTime", System.DateTime.Now.ToString ());
						Debug.Log ("kill time=" + PlayerPrefs.GetString ("OnKillTime"));
						Debug.Log ("destroy call herohealth" + HeroHealth.currentHealthOfPlayer);
						HealTimeDemo.SaveData (HeroHealth.currentBaseHealthOfPlayer, HeroHealth.currentHealthOfPlayer);
				
						Debug.Log ("assign health in pause=" + HeroHealth.currentBaseHealthOfPlayer);
				}
		
		}

	
		
}
