using UnityEngine;

/// <summary>
/// Sits on the bull. When the bull ends a pass against the boundary while the matador is running,
/// it has reached its target: taps wait until the bull has turned back (BoundryCollider).
/// rotateBull asks BoundryCollider for that turn once the run is over.
/// </summary>
public class BullTarget : MonoBehaviour
{
	public bool rotateBull;
	public bool rotatePlayer;
	public bool bullHitToTarget;
	public bool targetReachedRotateBull;
	public static bool selectDestination;

	private static BullTarget _instance;
	public static BullTarget SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(BullTarget)) as BullTarget;
			}
			return _instance;
		}
	}

	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag == "BoundryCollider" && PlayerScript.tapOnce)
		{
			bullHitToTarget = true;
			selectDestination = false;
		}
	}
}
