using UnityEngine;

/// <summary>
/// Sits on the stands around the arena. A matador thrown into the crowd is out of the ring, and
/// the level fails.
/// </summary>
public class CrowdCollderScript : MonoBehaviour
{
	public static bool isMetadorCollideToCrowd;

	void Start()
	{
		isMetadorCollideToCrowd = false;
	}

	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "TempPlayer" && !isMetadorCollideToCrowd)
		{
			isMetadorCollideToCrowd = true;
			MoveBullScript.movestate = MoveState.RINGOUT;
		}
	}
}
