/*
 * Runs the level-selection scene. It shows tiles Level2 to Level45 as open or closed from the
 * saved Levels count, and it turns a click on an open tile into a chosen level before loading the
 * InGame scene. A click goes through CheckRayCast, which checks IsLevelUnlocked, resets per-run
 * values and calls CheckHealth. If CheckHealth raises a heal popup flag, the scene change is held
 * back, and Update and OnGUI ignore clicks, arrows and back navigation until both flags are false
 * again. Otherwise the level number, flag targets and the bullDamageValue from CheckDamageValue
 * stay in static fields that outlive the scene change, while OnGUI scales a 960 by 640 layout and
 * pages SwipeControlLevelSelection.currentMenu between 0 and 2.
 */
using UnityEngine;
/// <summary>
/// Almost all state that other scenes see is static, so values written here keep them after
/// Application.LoadLevel replaces this scene and its instance.
/// </summary>
public class LevelSelection : MonoBehaviour {
	/// <summary>
	/// Holds 1 to 45 once a tile is chosen and 0 before that. CheckDamageValue reads it and leaves
	/// bullDamageValue alone for 0. CheckRayCast always assigns it together with LevelNumber, so
	/// the two match after any selection made here.
	/// </summary>
	public static int levelNo=0;
	/// <summary>
	/// Written only on the path that loads InGame, so after a click that a heal popup blocks, it
	/// still holds the previous level's value.
	/// </summary>
	public static int flags;
	/// <summary>
	/// Set only by CheckDamageValue from levelNo and MainMenuScript.Bonus1Flag. It keeps its old
	/// value when levelNo lies outside 1 to 45.
	/// </summary>
	public static int bullDamageValue;
	/// <summary>
	/// Shares the lifetime rules of flags: static and written only right before the InGame load.
	/// </summary>
	public static int totalFlags;
	public static int LevelNumber;
	/// <summary>
	/// Cache behind SharedInstance. It starts null and is filled on the first access that finds an
	/// instance.
	/// </summary>
	private static LevelSelection _instance;
	/// <summary>
	/// Set by Update on a back key and consumed by OnGUI, which treats it like a click on the main
	/// menu button. It is cleared only when that back action actually runs.
	/// </summary>
	public bool levelBackKeyPress;
	/// <summary>
	/// Mainmenu skins the back button, MainName its two-line label, Level the page title, and
	/// LeftArw and RightArw the page arrows.
	/// </summary>
	public GUIStyle Mainmenu;
	public GUIStyle Level;
	public GUIStyle LeftArw;
	public GUIStyle RightArw;
	public GUIStyle MainName;
	public int x, y;
    public int a = 0;
    public int b = 0;
	/// <summary>
	/// Raised by CheckHealth when health is below both 100 and the base value. While this flag or
	/// healTimePopup2 is true, no tile clicks, page arrows or back navigation are handled here.
	/// </summary>
	public static bool healTimePopup1;
	/// <summary>
	/// Raised by CheckHealth when health is at least 100 but still below the base value. One
	/// CheckHealth call raises at most one of the two flags.
	/// </summary>
	public static bool healTimePopup2;
	/// <summary>
	/// Finds the LevelSelection in the loaded scene on first use and caches it. Unity's overloaded
	/// null check treats a destroyed cached object as null, so after this scene is reloaded the
	/// property searches again. It returns null when no LevelSelection exists.
	/// </summary>
	public static LevelSelection SharedInstance
	{
		get
		{
			if (_instance == null)
			{
				// FindObjectOfType scans the scene's objects, which is why it runs only when the
				// cache is empty or stale.
				_instance = FindObjectOfType(typeof(LevelSelection)) as LevelSelection;
			}
			return _instance;
		}
	}
	/// <summary>
	/// Seeds saved defaults and scene state once when the scene opens, before the first Update.
	/// </summary>
	void Start()
	{
		// Writes the achievement key only when it is missing, so an existing value is never
		// overwritten.
		if (!PlayerPrefs.HasKey("BulldownAchievment")) {
			PlayerPrefs.SetInt ("BulldownAchievment",0);
		}
		// The scene always opens on the first page of tiles, whatever page was shown the last
		// time.
		SwipeControlLevelSelection.currentMenu=0;
		// A missing Levels key becomes 1, which lets Level1 pass IsLevelUnlocked on a fresh
		// install. An existing value, even 0, is kept as it is.
		if(!PlayerPrefs.HasKey("Levels"))
		{
			PlayerPrefs.SetInt("Levels",1);
		}
		// Turns off the loading indicator that OnGUI switches on just before it leaves for the UI
		// scene.
		HealTimeGUIScript.showLoading=false;
		// Needs an object named MainBGSound in the scene. GameObject.Find returns null otherwise,
		// and the transform access then throws. The object is given a fixed position and an
		// identity rotation.
		GameObject.Find("MainBGSound").transform.position = new Vector3(0.0f, 1.0f,-10.0f);
		GameObject.Find("MainBGSound").transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
		// Starts loading an interstitial now, so that ShowFullScreenAd can display one on a later
		// tile click.
		AdMobAndroid.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
	}
	/// <summary>
	/// Runs each frame: it refreshes the tile textures, records a back request and, unless a heal
	/// popup is up, polls for a tile click.
	/// </summary>
	void Update()
	{
		// Because this runs every frame, a change to the saved Levels value shows on the tiles one
		// frame later without reloading the scene. Each call makes two GameObject.Find lookups and
		// one Resources.Load for every tile from Level2 to Level45.
		checktexture();
		// Escape counts at any time. The left arrow counts only in the editor and only with no
		// popup and no NotEnoughCoin message showing. An Escape pressed during a popup stays
		// recorded, and OnGUI acts on it as soon as both popup flags are false.
		if (Input.GetKeyDown (KeyCode.Escape) || (Application.isEditor && Input.GetKeyDown(KeyCode.LeftArrow) && !healTimePopup1 && !healTimePopup2 && !HealTimeGUIScript.NotEnoughCoin)) {
			levelBackKeyPress = true;
		}	
		// Keeps clicks from reaching the tiles behind an open heal popup.
		if(!healTimePopup1 && !healTimePopup2)
		{
			CheckRayCast();
		}
	}
	/// <summary>
	/// Decides from HeroHealth whether a heal popup must come before a level may start. When it
	/// raises a flag, it also clears HealTimeGUIScript.onlyOnceHealTime. For example, health 80
	/// with base 150 raises popup 1, and 120 with 150 raises popup 2. Health 150 with base 150, or
	/// 80 with 80, raises neither, so the level loads. It never lowers a flag that is already true.
	/// </summary>
	public void CheckHealth()
	{
		float healthOfPlayer=HeroHealth.currentHealthOfPlayer;
		float baseHealth=HeroHealth.currentBaseHealthOfPlayer;
		// Both branches need health below the base value; the 100 threshold only picks which popup
		// appears.
		if( healthOfPlayer < 100.0f && healthOfPlayer<baseHealth)
		{
			HealTimeGUIScript.onlyOnceHealTime=false;
			healTimePopup1=true;
		}
		else if( healthOfPlayer >= 100.0f &&  healthOfPlayer<baseHealth)
		{
			HealTimeGUIScript.onlyOnceHealTime=false;
			healTimePopup2=true;
		}
	}
	/// <summary>
	/// Paints tiles Level2 to Level45. Tile N gets the LevelEnable texture with its toggled child
	/// hidden when Levels is at least N, and LevelEnable_Click with the child shown otherwise. With
	/// Levels at 5, tiles 2 to 5 are open and tiles 6 to 45 are closed. Level1 is not touched here.
	/// </summary>
	void checktexture()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, which would close every tile, but Start
		// has already written 1 in that case.
		if(PlayerPrefs.GetInt("Levels")>= 2)
		{
			// Every tile named in this method must exist in the scene with enough children.
			// Otherwise Find returns null or GetChild throws, and the exception stops the rest of
			// this pass for that frame.
			GameObject.Find("Level2").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			// The toggled child is at index 1 for tiles 2 to 10, 19, 28 and 37, and at index 2 for
			// every other tile, so each tile's child order in the scene must match its index here.
			GameObject.Find("Level2").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level2").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level2").transform.GetChild(1).renderer.enabled=true;
		}

		if(PlayerPrefs.GetInt("Levels")>=3)
		{
			GameObject.Find("Level3").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level3").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level3").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level3").transform.GetChild(1).renderer.enabled=true;
		}

		if(PlayerPrefs.GetInt("Levels")>= 4)
		{
			GameObject.Find("Level4").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level4").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level4").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level4").transform.GetChild(1).renderer.enabled=true;
		}

		if(PlayerPrefs.GetInt("Levels")>= 5)
		{
			GameObject.Find("Level5").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level5").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level5").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level5").transform.GetChild(1).renderer.enabled=true;
		}
		
		 if(PlayerPrefs.GetInt("Levels")>= 6)
		{
			GameObject.Find("Level6").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level6").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level6").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level6").transform.GetChild(1).renderer.enabled=true;
		}
		
		
		if(PlayerPrefs.GetInt("Levels")>= 7)
		{
			GameObject.Find("Level7").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level7").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level7").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level7").transform.GetChild(1).renderer.enabled=true;
		}
				
		
		if(PlayerPrefs.GetInt("Levels")>= 8)
		{
			GameObject.Find("Level8").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level8").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level8").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level8").transform.GetChild(1).renderer.enabled=true;
		}	
		
		if(PlayerPrefs.GetInt("Levels")>= 9)
		{
			GameObject.Find("Level9").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level9").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level9").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level9").transform.GetChild(1).renderer.enabled=true;
		}
		
		
		if(PlayerPrefs.GetInt("Levels")>= 10)
		{
			GameObject.Find("Level10").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level10").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level10").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level10").transform.GetChild(1).renderer.enabled=true;
		}
						
				
		
		// From this tile on, the toggled child sits at index 2 instead of 1.
		if(PlayerPrefs.GetInt("Levels")>= 11)
		{
			GameObject.Find("Level11").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level11").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level11").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level11").transform.GetChild(2).renderer.enabled=true;
		}
				
		
		if(PlayerPrefs.GetInt("Levels")>= 12)
		{
			GameObject.Find("Level12").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level12").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level12").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level12").transform.GetChild(2).renderer.enabled=true;
		}
				
				
		
		if(PlayerPrefs.GetInt("Levels")>= 13)
		{
			GameObject.Find("Level13").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level13").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level13").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level13").transform.GetChild(2).renderer.enabled=true;
		}

		if(PlayerPrefs.GetInt("Levels")>= 14)
		{
			GameObject.Find("Level14").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level14").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level14").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level14").transform.GetChild(2).renderer.enabled=true;
		}

		if(PlayerPrefs.GetInt("Levels")>= 15)
		{
			GameObject.Find("Level15").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level15").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level15").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level15").transform.GetChild(2).renderer.enabled=true;
		}
									
		if(PlayerPrefs.GetInt("Levels")>= 16)
		{
			GameObject.Find("Level16").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level16").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level16").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level16").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 17)
		{
			GameObject.Find("Level17").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level17").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level17").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level17").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 18)
		{
			GameObject.Find("Level18").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level18").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level18").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level18").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 19)
		{
			GameObject.Find("Level19").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			// Level19 goes back to child index 1, unlike the tiles on either side of it.
			GameObject.Find("Level19").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level19").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level19").transform.GetChild(1).renderer.enabled=true;
		}
		
		
		if(PlayerPrefs.GetInt("Levels")>= 20)
		{
			GameObject.Find("Level20").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level20").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level20").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level20").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 21)
		{
			GameObject.Find("Level21").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level21").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level21").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level21").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 22)
		{
			GameObject.Find("Level22").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level22").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level22").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level22").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 23)
		{
			GameObject.Find("Level23").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level23").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level23").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level23").transform.GetChild(2).renderer.enabled=true;
		}
				
						
		
		if(PlayerPrefs.GetInt("Levels")>= 24)
		{
			GameObject.Find("Level24").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level24").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level24").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level24").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 25)
		{
			GameObject.Find("Level25").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level25").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level25").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level25").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 26)
		{
			GameObject.Find("Level26").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level26").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level26").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level26").transform.GetChild(2).renderer.enabled=true;
		}
				
						
		
		if(PlayerPrefs.GetInt("Levels")>= 27)
		{
			GameObject.Find("Level27").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level27").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level27").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level27").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 28)
		{
			GameObject.Find("Level28").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			// Level28 also uses child index 1.
			GameObject.Find("Level28").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level28").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level28").transform.GetChild(1).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 29)
		{
			GameObject.Find("Level29").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level29").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level29").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level29").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 30)
		{
			GameObject.Find("Level30").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level30").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level30").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level30").transform.GetChild(2).renderer.enabled=true;
		}
			
		if(PlayerPrefs.GetInt("Levels")>= 31)
		{
			GameObject.Find("Level31").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level31").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level31").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level31").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 32)
		{
			GameObject.Find("Level32").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level32").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level32").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level32").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 33)
		{
			GameObject.Find("Level33").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level33").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level33").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level33").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 34)
		{
			GameObject.Find("Level34").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level34").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level34").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level34").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 35){
			GameObject.Find("Level35").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level35").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level35").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level35").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 36)
		{
			GameObject.Find("Level36").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level36").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level36").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level36").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 37)
		{
			GameObject.Find("Level37").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			// Level37 is the last tile that uses child index 1; tiles 38 to 45 use index 2.
			GameObject.Find("Level37").transform.GetChild(1).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level37").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level37").transform.GetChild(1).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 38)
		{
			GameObject.Find("Level38").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level38").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level38").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level38").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 39)
		{
			GameObject.Find("Level39").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level39").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level39").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level39").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 40)
		{
			GameObject.Find("Level40").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level40").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level40").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level40").transform.GetChild(2).renderer.enabled=true;
		}
				
		if(PlayerPrefs.GetInt("Levels")>= 41)
		{
			GameObject.Find("Level41").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level41").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level41").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level41").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 42)
		{
			GameObject.Find("Level42").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level42").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level42").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level42").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 43)
		{
			GameObject.Find("Level43").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level43").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level43").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level43").transform.GetChild(2).renderer.enabled=true;
		}
				
						
		
		if(PlayerPrefs.GetInt("Levels")>= 44)
		{
			GameObject.Find("Level44").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level44").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level44").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level44").transform.GetChild(2).renderer.enabled=true;
		}
		
		if(PlayerPrefs.GetInt("Levels")>= 45)
		{
			GameObject.Find("Level45").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable") as Texture2D;
			GameObject.Find("Level45").transform.GetChild(2).renderer.enabled=false;
		}
		else
		{
			GameObject.Find("Level45").renderer.material.mainTexture = Resources.Load("Texture/LevelEnable_Click") as Texture2D;
			GameObject.Find("Level45").transform.GetChild(2).renderer.enabled=true;
		}
	}
	/// <summary>
	/// Returns whether the tile named levelName is unlocked; LevelN needs a saved Levels value of at
	/// least N. Any other collider name falls through to false, so clicks on non-level colliders do
	/// nothing. A stored Levels of 0 locks even Level1.
	/// </summary>
	bool IsLevelUnlocked(string levelName)
	{
		// The unlock threshold for each case is the number written in the tile's name. A tile
		// renamed in the scene must therefore also be renamed here, in checktexture and in
		// CheckRayCast.
		switch(levelName)
		{
			// On a fresh install, this is the only case that returns true, because Start stores
			// Levels as 1.
			case "Level1":
			{
				if(PlayerPrefs.GetInt("Levels")>=1)
				{
					
					return true;
				}
				return false;
			}
			case "Level2":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 2)
				{
					return true;
				}
				return false;
			}
			case "Level3":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 3)
				{
					return true;
				}
				
				return false;
			}
			case "Level4":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 4)
				{
					return true;
				}
				return false;
			}
			case "Level5":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 5)
				{
					return true;
				}
				return false;
			}
			case "Level6":
			{
				if(PlayerPrefs.GetInt("Levels")>= 6)
				{
					return true;
				}
				
				return false;
			}
			case "Level7":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 7)
				{
					return true;
				}
				return false;
			}
			case "Level8":
			{
				if(PlayerPrefs.GetInt("Levels")>= 8)
				{
					return true;
				}
				
				return false;
			}
			case "Level9":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 9)
				{
					return true;
				}
				return false;
			}
			case "Level10":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 10)
				{
					return true;
				}
				return false;
			}
			case "Level11":
			{
				if(PlayerPrefs.GetInt("Levels")>= 11)
				{
					return true;
				}
				
				return false;
			}
			case "Level12":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 12)
				{
					return true;
				}
				return false;
			}
			case "Level13":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 13)
				{
					return true;
				}
				return false;
			}
			case "Level14":
			{
				if(PlayerPrefs.GetInt("Levels")>= 14)
				{
					return true;
				}
				
				return false;
			}
			case "Level15":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 15)
				{
					return true;
				}
				return false;
			}
			case "Level16":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 16)
				{
					return true;
				}
				return false;
			}
			
			case "Level17":
			{
				if(PlayerPrefs.GetInt("Levels")>= 17)
				{
					return true;
				}
				
				return false;
			}
			
			case "Level18":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 18)
				{
					return true;
				}
				return false;
			}
			case "Level19":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 19)
				{
					return true;
				}
				return false;
			}
			
			case "Level20":
			{
				if(PlayerPrefs.GetInt("Levels")>= 20)
				{
					return true;
				}
				
				return false;
			}
			case "Level21":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 21)
				{
					return true;
				}
				return false;
			}
			case "Level22":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 22)
				{
					return true;
				}
				return false;
			}
			case "Level23":
			{
				if(PlayerPrefs.GetInt("Levels")>= 23)
				{
					return true;
				}
				
				return false;
			}
			case "Level24":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 24)
				{
					return true;
				}
				return false;
			}
			case "Level25":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 25)
				{
					return true;
				}
				return false;
			}
			
			case "Level26":
			{
				if(PlayerPrefs.GetInt("Levels")>= 26)
				{
					return true;
				}
				
				return false;
			}
			case "Level27":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 27)
				{
					return true;
				}
				return false;
			}
			case "Level28":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 28)
				{
					return true;
				}
				return false;
			}
			
			case "Level29":
			{
				if(PlayerPrefs.GetInt("Levels")>= 29)
				{
					return true;
				}
				
				return false;
			}

			case "Level30":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 30)
				{
					return true;
				}
				return false;
			}
			case "Level31":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 31)
				{
					return true;
				}
				return false;
			}
			
			case "Level32":
			{
				if(PlayerPrefs.GetInt("Levels")>= 32)
				{
					return true;
				}
				
				return false;
			}
			case "Level33":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 33)
				{
					return true;
				}
				return false;
			}
			case "Level34":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 34)
				{
					return true;
				}
				return false;
			}
			
			case "Level35":
			{
				if(PlayerPrefs.GetInt("Levels")>= 35)
				{
					return true;
				}
				
				return false;
			}
			case "Level36":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 36)
				{
					return true;
				}
				return false;
			}
			case "Level37":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 37)
				{
					return true;
				}
				return false;
			}
			
			case "Level38":
			{
				if(PlayerPrefs.GetInt("Levels")>= 38)
				{
					return true;
				}
				
				return false;
			}
			case "Level39":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 39)
				{
					return true;
				}
				return false;
			}
			case "Level40":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 40)
				{
					return true;
				}
				return false;
			}
			
			case "Level41":
			{
				if(PlayerPrefs.GetInt("Levels")>= 41)
				{
					return true;
				}
				
				return false;
			}
			case "Level42":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 42)
				{
					return true;
				}
				return false;
			}
			case "Level43":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 43)
				{
					return true;
				}
				return false;
			}
			
			case "Level44":
			{
				if(PlayerPrefs.GetInt("Levels")>= 44)
				{
					return true;
				}
				
				return false;
			}
			case "Level45":
			{
				
				if(PlayerPrefs.GetInt("Levels")>= 45)
				{
					return true;
				}
				return false;
			}
	}
		return false;
	}
	/// <summary>
	/// Maps levelNo to bullDamageValue in five bands of nine levels, each band four times the one
	/// before: 50, 200, 800, 3200 and 12800. With MainMenuScript.Bonus1Flag set, each value is 80
	/// percent of that: 40, 160, 640, 2560 and 10240. For example, levelNo 22 lies in the 19 to 27
	/// band, so it gives 800, or 640 with the bonus. Any other levelNo, including 0, leaves the
	/// previous value, so callers must set levelNo first.
	/// </summary>
	public static void CheckDamageValue()
	{
	// First band, levels 1 to 9: 50, or 40 with the bonus.
	if (levelNo >= 1 && levelNo<=9) {
			if (MainMenuScript.Bonus1Flag) 
			{
			bullDamageValue = 40;
			}
			else
			{
			bullDamageValue = 50;
			}
		}

		// Second band: 4 x 50 = 200, and with the bonus 4 x 40 = 160.
		if (levelNo >= 10 && levelNo <= 18) 
		{
			if(MainMenuScript.Bonus1Flag)
			{
			bullDamageValue = 160;
			}
			else
			{
			bullDamageValue = 200;
			}
		}

		// Third band: 4 x 200 = 800, with the bonus 640.
		if (levelNo >= 19 && levelNo <= 27)
		{
			if(MainMenuScript.Bonus1Flag)
			{
			bullDamageValue = 640;
			}
			else
			{
			bullDamageValue = 800;
			}

		}

		// Fourth band: 4 x 800 = 3200, with the bonus 2560.
		if (levelNo >= 28 && levelNo <= 36) 
		{
			if(MainMenuScript.Bonus1Flag)
			{
			bullDamageValue = 2560;
			}
			else
			{
			bullDamageValue = 3200;
			}

		}

		// The last band ends at 45, the highest tile, so a levelNo of 46 would match no band and
		// keep the old value.
		if (levelNo >= 37 && levelNo <= 45)
		{
			if(MainMenuScript.Bonus1Flag)
			{
			bullDamageValue = 10240;
			}
			else
			{
			bullDamageValue = 12800;
			}
		}
	}
	/// <summary>
	/// Asks AdMob for a new interstitial only when none is ready, then calls displayInterstital in
	/// the same frame as that request. CheckRayCast calls it only for tiles 1, 4, 7 and so on up to
	/// 43.
	/// </summary>
	void ShowFullScreenAd() {
		if (!AdMobAndroid.isInterstitalReady())
			AdMobAndroid.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
		AdMobAndroid.displayInterstital();
	}
	/// <summary>
	/// Turns a left click on an unlocked tile into a level start. Each case resets
	/// SilverCoinBalance, plays the Buttonlevel sound, stores the number in levelNo and
	/// LevelNumber, clears RightColliderScript.LanceCollectedFlag and deathflag, and calls
	/// CheckHealth. Only when no popup flag is then set does it store the flag targets, compute
	/// bullDamageValue and load InGame. Tiles whose number minus one divides by 3 also show an
	/// interstitial first.
	/// </summary>
	void CheckRayCast()
	{
		// Needs a camera tagged MainCamera, since Camera.main is null without one.
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		// The && order matters: hit is only filled once Physics.Raycast returns true, so
		// hit.collider must not be read before it. IsLevelUnlocked runs before the switch, so a click on a
		// locked tile does nothing.
		if(Input.GetMouseButtonDown(0)&& Physics.Raycast(ray, out hit) && IsLevelUnlocked(hit.collider.name))
		{ 
		// Switches on the same collider name that IsLevelUnlocked just accepted, so every case
		// reached here belongs to an unlocked tile.
		switch(hit.collider.name)
			{
			case "Level1":
				{
				// The balance is zeroed before the health check, so it is reset even when a heal
				// popup then blocks the load.
				PlayerPrefs.SetInt("SilverCoinBalance",0);
				
				// Level1 is the first ad tile; after it, every third tile (4, 7, 10 and so on)
				// shows one.
				ShowFullScreenAd();
					GameObject.Find("Buttonlevel").audio.Play();
				// In the first three cases CheckHealth runs before levelNo is assigned. This has
				// no effect on the result, because CheckHealth reads only HeroHealth.
				CheckHealth();
				levelNo=1;
				LevelNumber=1;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				// CheckHealth may have just raised a popup flag. In that case the level numbers
				// and reset values stay in place, the scene does not change, and Update stops
				// polling clicks.
				if(!healTimePopup1 && !healTimePopup2)
				{
				// This case computes damage before storing flags, unlike the later cases. The two
				// steps do not depend on each other, but both must follow the levelNo assignment
				// above.
				CheckDamageValue();
				// Flag targets by level are 1 for level 1, 2 for levels 2 to 5, 3 for 6 to 9, 4
				// for 10 to 15, 5 for 16 to 24, 6 for 25 to 40 and 7 for 41 to 45. flags and
				// totalFlags always get the same value here.
				flags = 1;
				totalFlags =1;
				// Loading InGame replaces this scene. The static fields set above keep their
				// values across the load.
				Application.LoadLevel("InGame");
				}

					break;
				}
				
			// Level2 shows no ad, has a flag target of 2 and is in the first damage band (50, or
			// 40 with the bonus).
			case "Level2":
				{
				PlayerPrefs.SetInt("SilverCoinBalance",0);
				GameObject.Find("Buttonlevel").audio.Play();
				CheckHealth();

				levelNo=2;
				LevelNumber=2;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 2;
					totalFlags =2;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
				
					break;
				}
			// Level3 works like Level2 apart from its number. Here the sound plays before the
			// balance reset, an order that changes nothing in the outcome.
			case "Level3":
				{
				GameObject.Find("Buttonlevel").audio.Play();
				PlayerPrefs.SetInt("SilverCoinBalance",0);
				CheckHealth();

				levelNo=3;
				LevelNumber=3;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags=2;
					totalFlags =2;
					CheckDamageValue();
				Application.LoadLevel("InGame");
					}
					break;
				}
			// Level4 is the second ad tile. From here on, levelNo is set before CheckHealth runs.
			case "Level4":
				{	
				PlayerPrefs.SetInt("SilverCoinBalance",0);
				ShowFullScreenAd();
					GameObject.Find("Buttonlevel").audio.Play();
				 levelNo=4;
				LevelNumber=4;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 2;
					totalFlags =2;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level5 is the last tile with a flag target of 2.
			case "Level5":
				{
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=5;
				LevelNumber=5;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 2;
					totalFlags =2;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level6 raises the flag target to 3 while staying in the first damage band.
			case "Level6":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=6;
				LevelNumber=6;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =3;
					totalFlags=3;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level7 is an ad tile, since 7 - 1 = 6 divides by 3.
			case "Level7":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=7;
				LevelNumber=7;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 3;
					totalFlags =3;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level8":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=8;
				LevelNumber=8;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =3;
					totalFlags =3;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level9 is the last tile of the first damage band, so CheckDamageValue gives 50, or
			// 40 with the bonus.
			case "Level9":
			                             {	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=9;
				LevelNumber=9;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 3;
					RightColliderScript.LanceCollectedFlag=false;
					totalFlags =3;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level10 opens the second damage band, so bullDamageValue becomes 200, or 160 with
			// the bonus. Its flag target is 4, and it shows an ad because 10 - 1 = 9.
			case "Level10":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=10;
				LevelNumber=10;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags=4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level11":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=11;
				LevelNumber=11;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level12":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=12;
				LevelNumber=12;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
				{
					flags =4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level13 is an ad tile with a flag target of 4, still in the 200 band.
			case "Level13":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=13;
				LevelNumber=13;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
				{
					flags = 4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level14":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=14;
				LevelNumber=14;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level15":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=15;
				LevelNumber=15;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 4;
					totalFlags =4;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level16 raises the flag target to 5, three tiles before the damage band changes at
			// 19, and shows an ad.
			case "Level16":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=16;
				LevelNumber=16;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags=5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level17":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=17;
				LevelNumber=17;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level18":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=18;
				LevelNumber=18;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level19 starts the third damage band (800, or 640 with the bonus) and is an ad tile,
			// since 19 - 1 = 18.
			case "Level19":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=19;
				LevelNumber=19;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level20":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=20;
				LevelNumber=20;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level21":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=21;
				LevelNumber=21;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level22 is an ad tile; with the bonus it gives the 640 damage value traced in
			// CheckDamageValue.
			case "Level22":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=22;
				LevelNumber=22;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level23":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=23;
				LevelNumber=23;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 5;
					totalFlags =5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level24":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=24;
				LevelNumber=24;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =5;
					totalFlags=5;
					CheckDamageValue();
					Application.LoadLevel("InGame");
				}
					break;
				}
			// From Level25 through Level40 the flag target is 6. This tile also shows an ad.
			case "Level25":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=25;
				LevelNumber=25;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level26":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=26;
				LevelNumber=26;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level27":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=27;
				LevelNumber=27;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level28 starts the fourth damage band: 3200, or 2560 with the bonus. It is an ad
			// tile.
			case "Level28":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=28;
				LevelNumber=28;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level29":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=29;
				LevelNumber=29;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level30":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=30;
				LevelNumber=30;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags =6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level31 is an ad tile in the 3200 band with a flag target of 6.
			case "Level31":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					levelNo=31;
				LevelNumber=31;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level32":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=32;
				LevelNumber=32;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level33":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=33;
				LevelNumber=33;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level34 is the last ad tile of the fourth damage band.
			case "Level34":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=34;
				LevelNumber=34;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level35":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=35;
				LevelNumber=35;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level36":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=36;
				LevelNumber=36;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level37 starts the fifth and last damage band: 12800, or 10240 with the bonus. It
			// shows an ad.
			case "Level37":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=37;
				LevelNumber=37;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level38":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=38;
				LevelNumber=38;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
						break;
				}
			case "Level39":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=39;
				LevelNumber=39;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags=6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level40 is the last tile with a flag target of 6 and shows an ad.
			case "Level40":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=40;
				LevelNumber=40;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 6;
					totalFlags =6;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// From Level41 to Level45 the flag target is 7. Level41 shows no ad; the next ad tile
			// is 43.
			case "Level41":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=41;
					LevelNumber=41;
					RightColliderScript.LanceCollectedFlag=false;
					RightColliderScript.deathflag=false;
					CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 7;
					totalFlags =7;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level42":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					levelNo=42;
				LevelNumber=42;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
				{
					flags = 7;
					totalFlags =7;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}

					break;
				}
			// Level43 is the last tile that shows an ad, since 43 - 1 = 42 divides by 3.
			case "Level43":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					ShowFullScreenAd();
						GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=43;
				LevelNumber=43;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 7;
					totalFlags =7;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			case "Level44":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=44;
				LevelNumber=44;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags= 7;
					totalFlags =7;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			// Level45 is the highest tile and shows no ad, since 45 - 1 = 44 does not divide by 3.
			case "Level45":
				{	
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					GameObject.Find("Buttonlevel").audio.Play();
					 levelNo=45;
				LevelNumber=45;
				RightColliderScript.LanceCollectedFlag=false;
				RightColliderScript.deathflag=false;
				CheckHealth();
					if(!healTimePopup1 && !healTimePopup2)
					{
					flags = 7;
					totalFlags =7;
					CheckDamageValue();
					Application.LoadLevel("InGame");
					}
					break;
				}
			}
		}
	}
	/// <summary>
	/// Draws this scene's IMGUI controls on each GUI event: the back button, the localized labels
	/// and, while no popup is up, the page arrows.
	/// </summary>
	void OnGUI()
	{
		// Scales a fixed 960 by 640 layout to the screen, so every Rect below is in that space. On
		// a 1920 by 1080 screen the factors are 2 and 1.6875, so the right arrow at x 839 is drawn
		// at x 1678 pixels.
		GUI.matrix = Matrix4x4.TRS (new Vector3(0,0,0),Quaternion.identity, new Vector3 (Screen.width/960f, Screen.height/640.0f, 1)); 
		// A styled button and a slightly larger unstyled one with GUIStyle.none cover almost the
		// same area. Either of them, or a pending key request, triggers going back. Because of ||,
		// the second button is not processed in an event where the first reports a click.
		if (GUI.Button (new Rect (45, 57, 181, 52), string.Empty, Mainmenu)|| GUI.Button (new Rect (45, 55, 185, 60), string.Empty, GUIStyle.none) || levelBackKeyPress) {
			// While a popup is up, the request is ignored but levelBackKeyPress stays true, so it
			// fires once both flags are false.
			if(!healTimePopup1 && !healTimePopup2)
			{
			levelBackKeyPress=false;
			// Both flags are already false inside this branch; these lines only set them false
			// again before leaving.
			healTimePopup1=false;
			healTimePopup2=false;
			// Switches the loading indicator on before the UI scene loads. Start switches it off
			// again the next time this scene opens.
			HealTimeGUIScript.showLoading=true;
			Application.LoadLevel ("UI");
			}
		}
		// Each language has its own key, and every key equal to 1 draws its labels. Two keys set
		// at once draw overlapping text, and no key set draws no labels. Spanish uses SpanishLang,
		// while the other non-English keys are plain language names.
		if (PlayerPrefs.GetInt ("EnglishLang") == 1) 
		{
			GUI.Label (new Rect (397, 59, 178, 58), "LEVELS", Level);
			GUI.Label (new Rect (41, 45, 178, 58), "Main", MainName);
			GUI.Label (new Rect (45, 66, 178, 58), "Menu", MainName);
		}
		// These labels use the same three Rects as the English block, so each language's text
		// lands in the same place.
		if (PlayerPrefs.GetInt ("SpanishLang") == 1) 
		{
			GUI.Label (new Rect (397, 59, 178, 58), "niveles", Level);
			GUI.Label (new Rect (41, 45, 178, 58), "MENÚ", MainName);
			GUI.Label (new Rect (45, 66, 178, 58), "PRINCIPAL", MainName);
		}
		if (PlayerPrefs.GetInt ("Portugues") == 1) 
		{
			GUI.Label (new Rect (397, 59, 178, 58), "NÍVEIS", Level);
			GUI.Label (new Rect (41, 45, 178, 58), "Main", MainName);
			GUI.Label (new Rect (45, 66, 178, 58), "Menu", MainName);
		}
		if (PlayerPrefs.GetInt ("Turkish") == 1) 
		{
			GUI.Label (new Rect (397, 59, 178, 58), "SEVİYELERİ", Level);
			GUI.Label (new Rect (41, 45, 178, 58), "ANA", MainName);
			GUI.Label (new Rect (45, 66, 178, 58), "MENÜ", MainName);
		}
		if (PlayerPrefs.GetInt ("Russian") == 1) 
		{
			GUI.Label (new Rect (397, 59, 178, 58), "уровни", Level);
			GUI.Label (new Rect (41, 45, 178, 58), "ГЛАВНОЕ", MainName);
			GUI.Label (new Rect (45, 66, 178, 58), "МЕНЮ", MainName);
		}
		// The page arrows are hidden while a heal popup is up.
		if(!healTimePopup1 && !healTimePopup2)
		{
		// currentMenu runs from 0 to 2. The left arrow shows on pages 1 and 2 and the right arrow
		// on pages 0 and 1, so page 0 shows only the right arrow and page 2 only the left. These
		// buttons alone can't move the value outside that range.
		if(SwipeControlLevelSelection.currentMenu > 0 && SwipeControlLevelSelection.currentMenu<=2)
		{
			if(GUI.Button (new Rect (57, 298, 53, 77),string.Empty,LeftArw ))
			{
				SwipeControlLevelSelection.currentMenu--;
			}
		}
		if(SwipeControlLevelSelection.currentMenu >=0 && SwipeControlLevelSelection.currentMenu<2)
		{
			if(GUI.Button (new Rect (839, 298, 53, 77),string.Empty,RightArw ))
			{
				SwipeControlLevelSelection.currentMenu++;
			}
		}
			}
	}
}
