/*
 * Each frame, pauses and mutes all audio while MainMenuScript.MusicFlag is set, and restores full
 * volume otherwise.
 */
using UnityEngine;

public class MusicOnOffScript : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (MainMenuScript.MusicFlag) {
			AudioListener.pause=true;
			AudioListener.volume=0;
		}
		else{
			
			Debug.Log("Musicc>>>>>");
			
			AudioListener.pause = false;
			AudioListener.volume= 1;
		}
	}
	
}
