using UnityEngine;

/// <summary>
/// Turns a horizontal swipe inside the mouse rect into a step of currentValue within 0..maxValue;
/// smoothValue follows currentValue for the carousels to draw from, and currentMenu is the page,
/// so a page set from outside moves the carousel too.
/// </summary>
public class SwipeControl : MonoBehaviour
{
	public static int currentMenu;
	public bool skipAutoSetup;
	public bool clickEdgeToSwitch;
	public int maxValue;
	public int currentValue;
	public int startValue;
	public int partWidth;
	public float smoothValue;

	private Rect mouseRect;
	private Vector3 pressPosition;
	private bool pressed;
	private int shownPage;

	/// <summary>
	/// Each name keeps its own page; the three others override this with theirs.
	/// </summary>
	protected virtual int Page
	{
		get { return currentMenu; }
		set { currentMenu = value; }
	}

	void Start()
	{
		if (!skipAutoSetup)
		{
			Setup();
		}
	}

	public void SetMouseRect(Rect rect)
	{
		mouseRect = rect;
	}

	/// <summary>
	/// The page already set (0 unless someone chose another) wins over currentValue on the first
	/// frame.
	/// </summary>
	public void Setup()
	{
		smoothValue = currentValue;
		shownPage = currentValue;
	}

	void Update()
	{
		if (Page != shownPage)
		{
			currentValue = Mathf.Clamp(Page, 0, maxValue);
		}
		if (Input.GetMouseButtonDown(0) && mouseRect.Contains(Input.mousePosition))
		{
			pressPosition = Input.mousePosition;
			pressed = true;
		}
		// A swipe of 50 pixels or more steps once: leftward to the next value, rightward back.
		if (Input.GetMouseButtonUp(0) && pressed)
		{
			pressed = false;
			float swipe = Input.mousePosition.x - pressPosition.x;
			if (Mathf.Abs(swipe) >= 50.0f)
			{
				currentValue = Mathf.Clamp(currentValue + (swipe < 0 ? 1 : -1), 0, maxValue);
			}
		}
		Page = shownPage = currentValue;
		smoothValue = Mathf.MoveTowards(smoothValue, currentValue, Time.deltaTime * 5.0f);
	}
}
