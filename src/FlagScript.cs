/*
 * Spins about its forward axis while moveDownFlag is set; the first Bull collision bumps
 * MoveBullScript.flagCount, decrements LevelSelection.flags and destroys this flag.
 */
using UnityEngine;

public class FlagScript : MonoBehaviour {
	bool moveDownFlag;
	bool onlyonce; 

	void Start () {
		moveDownFlag = false;
		onlyonce = false;
	}

	void Update () {
		if (moveDownFlag) {
			transform.Rotate (Vector3.forward * Time.deltaTime * 40f);
		}


	}



	void OnCollisionEnter(Collision Other){
		if (Other.gameObject.tag == "Bull") {

			// Destroy waits until the frame ends, so this guard keeps a second Bull contact in the
			// same frame from counting twice.
			if (onlyonce == false) {
				MoveBullScript.flagCount++;
                LevelSelection.flags--;
                onlyonce = true;
				Destroy (gameObject);
			}
		}
	}
}
