/*
 * Keeps Metador's MetadorPosition list free of this cube while a Barrel-tagged object touches it,
 * and adds the cube back once contact ends.
 */
using UnityEngine;

public class CubeCollisionwithbarrel : MonoBehaviour {
	void Start () {
	
	}


	void Update () {

	}

	void OnCollisionEnter (Collision other)
	{

		if(other.gameObject.tag=="Barrel")
		{
			GameObject.Find("Metador").GetComponent<PlayerAnimationScript>().MetadorPosition.Remove(gameObject);
			
		}
	
	}
	void OnCollisionExit(Collision other)
	{
		
		// The Contains check stops repeated exits from listing this cube twice.
		if(other.gameObject.tag=="Barrel" && !GameObject.Find("Metador").GetComponent<PlayerAnimationScript>().MetadorPosition.Contains(gameObject))
		{
			GameObject.Find("Metador").GetComponent<PlayerAnimationScript>().MetadorPosition.Add(gameObject);
		
		}
		
		
	}
	
}
