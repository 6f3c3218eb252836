using UnityEngine;

/// <summary>
/// Sits on the guide arrows of level 2. A tap on an arrow tells the game the player has seen it:
/// the arrows go and are not shown again.
/// </summary>
public class ArrowRaycast : MonoBehaviour
{
	public static bool dissableArw;

	void Update()
	{
		RaycastHit hit;
		if (Input.GetMouseButtonDown(0) && Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit) && hit.collider.gameObject == gameObject)
		{
			dissableArw = true;
			gameObject.SetActive(false);
		}
	}
}
