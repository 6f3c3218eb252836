/*
 * Each frame sets target's x scale to the screen aspect ratio, so 1920x1080 gives about 1.78.
 */
using UnityEngine;
 
 
public class AutoScale : MonoBehaviour {
	public Transform target;
	// Use this for initialization
	void Start () {
	}
	
	void Update () {
		target.localScale = new Vector3((float)Screen.width / Screen.height, target.localScale.y, target.localScale.z);
	}
}
