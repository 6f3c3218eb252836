/*
 * Scrolls the Transforms in obj vertically under a shared SwipeControlBonus and renders only the
 * items whose height lies inside a fixed band. Start derives the swipe range from the length of
 * obj, loads button textures and sets the spacing factor. Update places every item from the
 * control's smoothValue and switches the item's own renderer and its first five child renderers
 * together. The static swipeCtrl and counters are shared across instances.
 */
using UnityEngine;
using System.Collections;

public class Example3DBonus: MonoBehaviour
{
	/// <summary>
	/// Static, so the control is shared and reused across instances while it still exists.
	/// </summary>
	public static SwipeControlBonus swipeCtrl;
	public GUIStyle leftArrow;
	public GUIStyle rightArrow;
	public GUIStyle backArrow;
	
	public float minXPos;
	public float maxXPos = 50.0f;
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
    public Example3DBonus()
	{
		swipeSmoothFactor = 1.0f;
	}

	void Start()
	{
		flag2 = false;
		// With minXPos 0 and maxXPos 50 this gives 50, which the 0.25 factor below turns into 12.5
		// units between neighbouring items.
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

		// A missing or destroyed control both convert to false, so either case adds a fresh
		// component.
		if(!swipeCtrl) 
		{
			swipeCtrl = gameObject.AddComponent<SwipeControlBonus>();
		}
		swipeCtrl.skipAutoSetup = true;
		
		swipeCtrl.clickEdgeToSwitch = false;
		
		swipeCtrl.SetMouseRect(new Rect(0f, 0f, Screen.width, Screen.height));
		
		// obj must have more than three entries and a non-null obj[0]. For example, eight items
		// give maxValue 5, startValue RoundToInt(2.5) = 2 and partWidth Screen.width / 5.
		swipeCtrl.maxValue = obj.Length - 3;
		
		swipeCtrl.currentValue = swipeCtrl.maxValue;
		swipeCtrl.startValue = Mathf.RoundToInt(swipeCtrl.maxValue * 0.5f);
		swipeCtrl.partWidth = Screen.width/swipeCtrl.maxValue;
		swipeCtrl.Setup();
		
		// This factor takes effect before the first Update and scales both the index spacing and
		// the swipe offset.
		swipeSmoothFactor = 0.25f;
		rememberYPos = obj[0].position.y;
	
	}
	
	void Update()
	{
		for(int i =0 ; i<obj.Length;i++)
		{
			// The test uses last frame's height, because the new position is only written at the
			// end of the loop body.
			if(obj[i].transform.position.y<=14.4f)
			{
				// The visible band is 12.11 to 14.4 inclusive. Every entry must have its own
				// Renderer and at least five children with renderers, since all of them are
				// toggled.
				if(obj[i].transform.position.y>=12.11f)
				{
				
					obj[i].transform.gameObject.renderer.enabled = true;
					obj[i].transform.GetChild(0).renderer.enabled=true;
					obj[i].transform.GetChild(1).renderer.enabled=true;
					obj[i].transform.GetChild(2).renderer.enabled=true;
					obj[i].transform.GetChild(3).renderer.enabled=true;
					obj[i].transform.GetChild(4).renderer.enabled=true;

				}
				else{
					obj[i].transform.gameObject.renderer.enabled = false;
					obj[i].transform.GetChild(0).renderer.enabled=false;
					obj[i].transform.GetChild(1).renderer.enabled=false;
					obj[i].transform.GetChild(2).renderer.enabled=false;
					obj[i].transform.GetChild(3).renderer.enabled=false;
					obj[i].transform.GetChild(4).renderer.enabled=false;
					
				}
			}
			else {
				obj[i].transform.gameObject.renderer.enabled = false;
				obj[i].transform.GetChild(0).renderer.enabled=false;
				obj[i].transform.GetChild(1).renderer.enabled=false;
				obj[i].transform.GetChild(2).renderer.enabled=false;
				obj[i].transform.GetChild(3).renderer.enabled=false;
				obj[i].transform.GetChild(4).renderer.enabled=false;
			}
			// Height is minXPos + xDist*0.25*(i + smoothValue). With 0 to 50, item 1 at
			// smoothValue 0 lands at 12.5 inside the band, and at smoothValue 0.5 it lands at
			// 18.75 and is hidden.
			obj[i].transform.position = new Vector3(obj[i].transform.position.x,minXPos  +i*(xDist * swipeSmoothFactor)+(swipeCtrl.smoothValue * swipeSmoothFactor * xDist),obj[i].transform.position.z);
		}

	}
	
	/// <summary>
	/// Requires an AudioSource on the object named Main Camera found in Start.
	/// </summary>
	void PlaySoundFile(AudioClip clipname)
	{
		m_isocam.audio.PlayOneShot(clipname);
	}
	
	IEnumerator showTitle ()
	{
		yield return new WaitForSeconds(0.8f);
		showselectchapterlabel = true;
	}
	/// <summary>
	/// Clears the network popup flag two seconds after being started as a coroutine.
	/// </summary>
	IEnumerator DissableNetworkPopup ()
	{
		yield return new WaitForSeconds(2);
		shownetworkpopup = false;
	}
	IEnumerator dissableArw ()
	{
		showarwbtn = false;
		yield return new WaitForSeconds(0.8f);
		showarwbtn = true;
	
	}
	
	
	public GUIStyle left;
	public GUIStyle right;
	public GUIStyle buttonstyle;
	public int value;
	public GUIStyle buttonstyle1;
	public GUIStyle buttonstyle2;
	public GUIStyle buttonstyle3;
	public bool flag1;
	public bool flag2;
	public bool flag3;
	public bool flag4;
	public bool flagback;
	public bool flagback1;
	public bool flagback2;
	public GUIStyle silvercoin;
	public GUIStyle goldcoin;
	public bool levelclrflag ;
	public static int noofgoldcoin;
	public static int noofsilvercoin;
	
	void OnGUI(){
		

		if(GUI.Button(new Rect(752,190,52,50),"",right))
		{
		}
		if(GUI.Button(new Rect(0,191,52,50),"",left))
		{
		}

	}	
	
	public Transform[] obj = new Transform[0];
}
