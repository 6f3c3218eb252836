/*
 * Moves this object to the pointer's position in world space, using the SwipeTrailNinjaCamera,
 * when a touch begins or the mouse button is held and MoveBullScript.isAllowSwipeTrail is true. It
 * also keeps the static touchBegan flag up to date. Each frame it asks FlickControl for a flick
 * and sets Flag on a left or right flick. Flag is never cleared in this class.
 */
using System.Collections;
using UnityEngine;

public class Swipe : MonoBehaviour
{
	public Vector3 LineRendereStartPos;

	public Vector3 LineRendereEndPos;

	/// <summary>
	/// The touch is static and is overwritten only while a touch exists, so after fingers lift it
	/// keeps the last one.
	/// </summary>
	private static Touch touchObj;

	public bool showEffectFlag;

	public bool zombieTouchedFlag;

	public bool changeMatOnce = true;

	private Vector3 trailPos;

	public static bool touchBegan;

	public static bool leftRightFlag;

	public static bool UpDown;

	public Vector2 touchStartPos;

	public Vector2 touchEndPos;

	public FlickControl FCObject;

	public FlickControl.FlickType flickTypeObj;

	public int parachuteCount;

	public bool Flag;

	public Camera cam;

	private void Start()
	{
		this.FCObject = new FlickControl(false);
		this.parachuteCount = 0;
	}

	private void Update()
	{
		if (Input.touchCount > 0)
		{
			Swipe.touchObj = Input.GetTouch(0);
		}
		// touchBegan is true only during the frame in which the remembered touch began.
		if (Swipe.touchObj.phase == TouchPhase.Began)
		{
			Swipe.touchBegan = true;
		}
		else
		{
			Swipe.touchBegan = false;
		}
		if (((Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began) || Input.GetMouseButton(0)) && MoveBullScript.isAllowSwipeTrail)
		{
			// The position comes from Input.mousePosition even for touch input. The depth is
			// nearClipPlane + 1, which puts the object one unit past the camera's near plane.
			Vector3 worldPoint = GameObject.Find("SwipeTrailNinjaCamera").GetComponent<Camera>().ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, GameObject.Find("SwipeTrailNinjaCamera").GetComponent<Camera>().nearClipPlane + 1f));
			base.transform.position = new Vector3(worldPoint.x, worldPoint.y, worldPoint.z);
		}
		Ray ray = GameObject.Find("SwipeTrailNinjaCamera").GetComponent<Camera>().ScreenPointToRay(Input.mousePosition);
		RaycastHit raycastHit;
		if (Physics.Raycast(ray, out raycastHit))
		{
		}
		// FlickControl is polled once per frame. A left or right result sets Flag, and up or down
		// results change nothing.
		this.flickTypeObj = this.FCObject.GetFlick();
		if (this.flickTypeObj == FlickControl.FlickType.Left || this.flickTypeObj == FlickControl.FlickType.Right)
		{
			this.Flag = true;
			UnityEngine.Debug.Log("Swipe Here");
		}
		else if (this.flickTypeObj != FlickControl.FlickType.Up && this.flickTypeObj == FlickControl.FlickType.Down)
		{
		}
	}

	/// <summary>
	/// Waits 0.8 s, then swaps this object's main texture. As a coroutine, it runs only when
	/// started with StartCoroutine.
	/// </summary>
	private IEnumerator DoubleParachute()
	{
		yield return new WaitForSeconds(0.8f);
		base.transform.renderer.material.mainTexture = (Resources.Load("NewGraphics/parazombies/char02") as Texture2D);
	}

	private void OnGUI()
	{
		if (this.Flag)
		{
		}
	}
}
