using UnityEngine;

/// <summary>
/// Sits on a lance left by a broken barrel. The matador picks it up by running into it, or in the
/// tutorial on arriving at it; it then counts as held and as collected for the level.
/// </summary>
public class LanceCollisionScript : MonoBehaviour
{
	public static bool LanceFlag;
	public static int LanceCount;
	public static int LanceTotal;

	private static LanceCollisionScript _instance;
	public static LanceCollisionScript SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType(typeof(LanceCollisionScript)) as LanceCollisionScript;
			}
			return _instance;
		}
	}

	void OnCollisionEnter(Collision other)
	{
		// The tutorial hands the lance over through PlayerScript once the run ends.
		if (other.gameObject.tag == "TempPlayer" && MoveBullScript.SharedInstance.tempTutorial != 0)
		{
			LanceCollision();
		}
	}

	public void LanceCollision()
	{
		LanceCount++;
		LanceTotal++;
		LanceFlag = true;
		// The tutorial's next step teaches the poke.
		if (MoveBullScript.SharedInstance.tempTutorial == 0)
		{
			MoveBullScript.SharedInstance.lancePickup = true;
		}
		Destroy(gameObject);
	}
}
