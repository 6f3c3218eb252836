/*
 * Draws a "PowerUp" button every GUI pass, and clicking it does nothing.
 */
using UnityEngine;

public class StoreScript : MonoBehaviour
{
	public int x;

	public int y;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		if (GUI.Button(new Rect(280f, 164f, 90f, 60f), "PowerUp"))
		{
		}
	}
}
