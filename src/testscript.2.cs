/*
 * Blinks a styled GUI button every 0.8 s through chained Invoke calls, until a click on an
 * invisible button over the same rectangle stops it.
 */
using UnityEngine;

public class testscript : MonoBehaviour {
	public GUIStyle Leftstyle;
	public bool RenderFlag;
	public bool RenderFlag1;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI() {
		if (GUI.Button(new Rect(450, 300,58,81), string.Empty, GUIStyle.none))
		{
			Debug.Log("HIIIIIIIIiiiiiiiiiiiiiiiiiii");
			RenderFlag=true;
			RenderFlag1=true;
			
		}

		if(!RenderFlag)
		{
		if (GUI.Button(new Rect(450, 300,58,81), string.Empty, Leftstyle))
		{
		}
			Invoke("RenderOff",0.8f);	
			}
		// Once clicked, RenderFlag stays true, because each pass cancels the RenderOn that would
		// clear it.
		if(RenderFlag1)
			{
				CancelInvoke();
			
			}
		}

	
	void RenderOff()
	{
		RenderFlag=true;
		Invoke("RenderOn",0.8f);
	}
	void RenderOn()
	{
		RenderFlag=false;
	}
	
}
