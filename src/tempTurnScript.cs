using UnityEngine;

public class tempTurnScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Turn plays for 1.2 s before Stop swaps to the IdleBull animation.
		animation.Play("Turn");
			Invoke("Stop",1.2f);		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void Stop()
	{
		animation.Stop();
		animation.Play("IdleBull");	
	}
}
