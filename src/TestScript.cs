using UnityEngine;

/// <summary>
/// Only holds two transform references for the inspector; Start and Update do nothing.
/// </summary>
public class TestScript : MonoBehaviour {
	public Transform center;
	public Transform movePt;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
