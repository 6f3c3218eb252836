using UnityEngine;

public class PowerUpCollectEffect : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Removes the effect object 3 seconds after it appears.
		Invoke("Destroy",3.0f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Destroy(){
		Destroy(this.gameObject);
	}
}
