using UnityEngine;

public class LifeBar : MonoBehaviour {
	public float reloadTime;
	public float reloadInPercentage;
	int myLabel;
	
	// Update is called once per frame
	void Update () {
		if (reloadTime < 1) { //Energy bar is not completely filled yet...
			// Frame-based step: about 200 frames to fill, so fill speed depends on frame rate.
			reloadTime += 0.005f; //... so we increase the filling of the Energy bar...
	} else {
		// Reset before hiding so the bar starts empty when reactivated.
		reloadTime = 0; //... otherwise, if it is completely filled...
		gameObject.SetActive (false); //... we hide the bar.
	}
	reloadInPercentage = reloadTime * 100; //we count the lifebar percentage...
		if (reloadInPercentage < 55) {
						myLabel = 3;
				} else {
						myLabel = 2;

				}
	// InverseLerp(1,0,t) gives 1-t, so cutoff falls from 1 to 0 as the bar fills; at reloadTime
	// 0.3 cutoff is 0.7.
	renderer.material.SetFloat ("_Cutoff", Mathf.InverseLerp (1, 0, reloadTime));
	}
	 void OnGUI(){
		
	}
}
