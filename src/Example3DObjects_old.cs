/*
 * Spreads the Transforms in obj horizontally and slides them left as the shared
 * SwipeControlLevelSelection's smoothValue grows. Start makes maxValue the last index and uses its
 * inverse as the spacing factor, so the items span minXPos to maxXPos exactly. Update skips empty
 * slots and writes only the x coordinate of the others, keeping their y and z.
 */
using UnityEngine;
using System.Collections;

public class Example3DObjects_old: MonoBehaviour
{
	public static SwipeControlLevelSelection swipeCtrl;
	public GUIStyle leftArrow;
	public GUIStyle rightArrow;
	public GUIStyle backArrow;
	
	public float minXPos;
	public float maxXPos = 115.0f;
	float xDist;
	float xDistFactor;
	float rememberYPos;
	
	public static bool ismainscrenload;
	public bool onlyonce;
	public Material chaptermat;
	public Material moreridlemat;
	public Material fb_active;
	public Material tw_active;
	public Material rateus_active;
	public Material fb_normal;
	public Material tw_normal;
	public Material rateus_normal;		
		
	AudioClip tapSound;	
	
	GameObject m_isocam;
	public static bool showselectchapterlabel;
	public bool showarwbtn ;
	public bool gamecontrolBackPress ;
	
	public bool shownetworkpopup ;
	Texture2D networkpopup;
	private float swipeSmoothFactor = 1.0f;
	public int x;
	public int y;
	GameObject Networkpopup;
	GameObject Networkpopuptemp;
    public Example3DObjects_old()
	{
		swipeSmoothFactor = 1.0f;
	}

	void Start()
	{
		xDist = maxXPos - minXPos;
		xDistFactor = 1.0f/xDist;

		ismainscrenload = false;
		showselectchapterlabel = true;
		gamecontrolBackPress = false;
		onlyonce=false;
		showarwbtn=true;
		shownetworkpopup=false;
		
		m_isocam = GameObject.Find("Main Camera");
		networkpopup =(Texture2D) Resources.Load("HomePage/check network");
	
		leftArrow.normal.background=Resources.Load("ChapterSelection/arrow_L_1")as Texture2D;
		leftArrow.active.background=Resources.Load("ChapterSelection/arrow_L_2")as Texture2D;
		
		rightArrow.normal.background=Resources.Load("ChapterSelection/arrow_R_1")as Texture2D;
		rightArrow.active.background=Resources.Load("ChapterSelection/arrow_R_2")as Texture2D;
		
		backArrow.normal.background = (Texture2D)Resources.Load("Options/back_1");
		backArrow.active.background = (Texture2D)Resources.Load("Options/back_2");

		//tap sound
		tapSound = Resources.Load("Sounds/Button Tap")as AudioClip;

		if(!swipeCtrl) 
		{
			swipeCtrl = gameObject.AddComponent<SwipeControlLevelSelection>();
		}
		swipeCtrl.skipAutoSetup = true;
		
		swipeCtrl.clickEdgeToSwitch = false;
		
		swipeCtrl.SetMouseRect(new Rect(0f, 0f, Screen.width, Screen.height));
		
		// Unlike the other strips, maxValue is the last index. Six items give maxValue 5,
		// startValue RoundToInt(2.5) = 2 and partWidth Screen.width / 5.
		swipeCtrl.maxValue = obj.Length -1; 
		
		swipeCtrl.currentValue = swipeCtrl.maxValue;
		swipeCtrl.startValue = Mathf.RoundToInt(swipeCtrl.maxValue * 0.5f);
		swipeCtrl.partWidth = Screen.width/swipeCtrl.maxValue;
		swipeCtrl.Setup();
		
		// The 1f makes this a float division, so five as maxValue gives 0.2 rather than zero.
		swipeSmoothFactor = 1f/swipeCtrl.maxValue;
		rememberYPos = obj[0].position.y;
	
	}
	
	/// <summary>
	/// Clears the static loading flag in HealTimeGUIScript.
	/// </summary>
	void Delay()
	{
		HealTimeGUIScript.showLoading=false;
	}
	
	void Update()
	{

		for(int i =0 ; i<obj.Length;i++)
		{
			// Null entries in obj are left alone instead of being moved.
			if((obj[i])!=null)
			{
			// x = minXPos + xDist*f*(i - smoothValue). With minXPos 0, maxXPos 115 and six items,
			// f is 0.2 and the spacing 23, so at smoothValue 2 item 2 sits at 0 and item 5 sits at
			// 69.
			obj[i].transform.position = new Vector3(minXPos  +i*(xDist * swipeSmoothFactor)-(swipeCtrl.smoothValue * swipeSmoothFactor * xDist),obj[i].transform.position.y,obj[i].transform.position.z);
		}
			
		}
	}
	
	void PlaySoundFile(AudioClip clipname)
	{
		m_isocam.audio.PlayOneShot(clipname);
	}
	
	IEnumerator showTitle ()
	{
		yield return new WaitForSeconds(0.8f);
		showselectchapterlabel = true;
	}
	IEnumerator DissableNetworkPopup ()
	{
		yield return new WaitForSeconds(2);
		shownetworkpopup = false;
	}
	/// <summary>
	/// Turns the arrow flag off and back on after 0.8 seconds, when run with StartCoroutine.
	/// </summary>
	IEnumerator dissableArw ()
	{
		showarwbtn = false;
		yield return new WaitForSeconds(0.8f);
		showarwbtn = true;
	
	}
	
	public Transform[] obj = new Transform[0];
}
