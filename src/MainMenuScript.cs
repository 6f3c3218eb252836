/*
 * Sets up the main menu: Awake turns the stored sound preference into a mute state on the
 * AudioListener, and Start seeds missing PlayerPrefs keys and restores health, bonuses and the
 * coin display, then may start one video ad. Static fields such as MusicFlag, isLoad, vungleAd and
 * the Bonus flags carry state across scene reloads and are read by other scripts. showAchivement
 * turns the five stored achievement values into claim-button labels in the chosen language. Awake
 * runs before Start, so audio is settled before any menu setup.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public partial class MainMenuScript : MonoBehaviour 
{

	AndroidJavaClass jc;
	AndroidJavaObject jo;

	public int x;
	public int y;
	/// <summary>
	/// Copy of the SoundVal preference taken in Awake: 1 means sound on, 0 means muted.
	/// </summary>
	public static int sval;
	public GameObject MainApparal;
	public GameObject MainBonuses;
	public GameObject MainCoins;
	public GameObject Swipe1;
	public GameObject Swipe2;

	public bool App1;
	public bool App2;
	public bool App3;
	public bool App4;
	public bool App5;
	public bool App6;
	public bool App7;
	public bool App8;
	public bool App9;
	public bool App10;

	public bool Appbtn1;
	public bool Appbtn2;
	public bool Appbtn3;
	public bool Appbtn4;
	public bool Appbtn5;
	public bool Appbtn6;
	public bool Appbtn7;
	public bool Appbtn8;
	public bool Appbtn9;
	public bool Appbtn10;

	public bool Only;
	/// <summary>
	/// Whole seconds between the saved OnKillTime and now, computed in Start and passed on to raise
	/// health; it holds an int-cast value despite its float type.
	/// </summary>
	public static float timeDiffernce;
	
	public System.Collections.ArrayList Text1;
	/// <summary>
	/// Static, so it stays set across scene reloads within one run; once true, Start no longer
	/// rereads the saved health or applies elapsed-time healing.
	/// </summary>
	public static bool isLoad;

	public string[] question;

	public int num;

	/// <summary>
	/// Static bonus switches loaded from the Buy1bhonus to Buy5bhonus keys in Start; each is true
	/// only when its stored value is exactly 1.
	/// </summary>
	public static bool Bonus1Flag;
	public static bool Bonus2Flag;
	public static bool Bonus3Flag;
	public static bool Bonus4Flag;
	public static bool Bonus5Flag;

	private bool BonusComplete1;	
	
	private bool achieFlag;	
	private bool playFlag;	
	private bool storeFlag;	
	private bool creditFlag;
	private Texture2D texExitBG;
	private Texture2D UpdateBG;
	private GUIStyle yesBtnStyle;
	private GUIStyle NoBtnStyle;
	private GUIStyle UpdateStyle;
	private GUIStyle exitBtnstyle;
	public bool insreuctionback;
	public bool buy1popup;
	public bool buy1popuptru;
	public bool buy2popup;
	public bool buy3popup;
	public bool buy4popup;
	public bool buy5popup;
	public bool CreditboardStart;
	public bool isUpdate;
	public static UiState uistate;
	public GUIStyle RadioBox;
	public GUIStyle PopUpStylebonus;
	public bool StartlanguageFlag;
	public int x1;
	public int y1;
	public Texture2D Splash;
	public Texture2D SplashSYRENIX;
	/// <summary>
	/// Static guard set once a video ad has been started, so later Start calls in the same run show
	/// no further ad.
	/// </summary>
	public static bool vungleAd;
	/// <summary>
	/// Splash stage advanced by NewSplash: 0 at first, 1 after one second, then 2 five seconds
	/// later.
	/// </summary>
	public static int splshIndex;

	public bool AchievmentComplete1;	
	public bool AchievmentComplete2;	
	public bool AchievmentComplete3;	
	public bool AchievmentComplete4;	
	public bool AchievmentComplete5;	

	
	private bool backKeyPress;
	private bool exitPopup;
	public bool showachievment;
	
	public bool startflag;
	public Transform ach1;
	public Transform ach2;
	public Transform ach3;
	public Transform ach4;
	public Transform ach5;
	public GUIStyle Setting;
	public GUIStyle Helpbutton;
	public GUIStyle SettingBase;
	public GUIStyle CloseButton;
	public GUIStyle helpbase;
	public GUIStyle helpbase1;
	public GUIStyle Scrollbar;
	public GUIStyle Scrollbase;
	public GUIStyle MusicBox;
	public GUIStyle Mute;
	public bool Settingflag;
	public bool HelpFlag;
	/// <summary>
	/// Inverted sense: true means muted. Awake derives it from SoundVal and applies it to the
	/// AudioListener.
	/// </summary>
	public static bool MusicFlag;
	/// <summary>
	/// Control-mode value read from the integer HVal key; Start sets TapFlag when it is 0 or less
	/// and SwipeFlag when it is 1 to 10.
	/// </summary>
	public static float hSbarValue;
	public static bool SwipeFlag;
	public static bool TapFlag;
	public GUIStyle LoadingBase;
	public GUIStyle LoadBar;
	public GUIStyle LoadBarGreen;
	public GUIStyle LoadingName;
	public bool LoadingFlag;
	public GameObject BullAtLoad;
	public bool InstructionFlag;
	public GUIStyle textstyle;
	public GUIStyle ArrowStyle;
	public GUIStyle InstructionBase;
	public GUIStyle ArrowStyle1;
	public GUIStyle PopUPStyle;
	public GUIStyle Buybuttononpop;
	public GUIStyle Buy2base;
	public GUIStyle yesstyle;
	public GUIStyle nostyle;
	public int ypos;
	public GUIStyle Creditlist;
	public bool Buy2Purchase;
	public bool Buy3Purchase;
	public bool Buy9Purchase;
	public bool Buy1Purchase;
	public bool Buy6Purchase;

	public Texture2D Radio1;
	public Texture2D Radio2;
	public Texture2D Radio3;
	public string currentValue;
	public bool isSelected = false;

	
	public Rect position;
	public ToggleAction[] buttonList;
	private ToggleAction toggleBtn;
	public ToggleAction[] buttonList1;
	private ToggleAction toggleBtn1;
	private int purchasedBalls;
	private int currentIndex;
	public GUIStyle TextStyle1;
	public GUIStyle TextStyleInstruction;
	public GUIStyle helptextstyle;
	public GUIStyle instructiontextstyle;
	public GUIStyle LanguageBase;
	public GUIStyle selectionbase;
	public GUIStyle okbuttonstyle;
	public GUIStyle RadiobuttonStyle;
	
	
	public int a;
	public int b;
	public int c;
	public int d;
	public int e;
	public int f;
	public bool onlyonce = true;
	public bool onlyonce1 = true;
	public bool onlyonce2 = true;
	public bool onlyonce3 = true;
	public bool onlyonce4 = true;
	public bool Onlyonedraw;
	
	public int currentIndex1;
	
	
	/// <summary>
	/// SoundVal defaults to 1 (sound on) on first launch; the two checks map 1 to unmuted and 0 to
	/// muted, and any other stored value leaves MusicFlag at its previous static value.
	/// </summary>
	void Awake()
	{
		Splash = (Texture2D)Resources.Load("Texture/credits screen/TEX_9GAME_SPLASH", typeof(Texture2D));
		VungleAndroid.init("YOUR_VUNGLE_APP_ID");
		GameObject.Find("Main Camera").gameObject.SetActive(true);
		isUpdate = false;
		if(!PlayerPrefs.HasKey("SoundVal"))
		{
			PlayerPrefs.SetInt("SoundVal",1);
		}
		
		
		if(PlayerPrefs.GetInt("SoundVal") == 1)
		{
			
			MusicFlag=false;
			
		}
		if(PlayerPrefs.GetInt("SoundVal") == 0)
		{
			
			MusicFlag=true;
			
		}
		
		sval = PlayerPrefs.GetInt("SoundVal"); 
		
		// Muting both pauses and zeroes the listener; unmuting restores full volume 1.0, not any
		// earlier level.
		if(MusicFlag)
		{
			AudioListener.pause = true;
			AudioListener.volume = 0.0f;
		}
		else
		{
			AudioListener.pause = false;
			AudioListener.volume = 1.0f;
		}

	}

	/// <summary>
	/// Timeline: splshIndex becomes 1 after one second and 2 after a further five, six seconds in
	/// total from when the coroutine starts.
	/// </summary>
	IEnumerator NewSplash()
	{
		yield return new WaitForSeconds(1f);
		splshIndex = 1;
		yield return new WaitForSeconds(5f);
		splshIndex = 2;

	}
	/// <summary>
	/// Each default below is written only when its key is absent, so values saved in earlier runs
	/// are kept.
	/// </summary>
	void Start() {
		Input.multiTouchEnabled = false;	
		FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
		HealTimeGUIScript.showLoading = false;
		
		if(!PlayerPrefs.HasKey("Originalhealth"))
		{
			PlayerPrefs.SetFloat("Originalhealth",0);
		}	
		
		// Until Originalhealth reads 1 the player is reset to full: bar width 176, current and
		// base health 300, saved through HealTimeDemo, then the flag is set to 1 so the reset is
		// not repeated.
		if(PlayerPrefs.GetInt("Originalhealth") != 1)
		{
			PlayerPrefs.SetFloat("MetadorBarWidth", 176);
			HeroHealth.currentHealthOfPlayer = 300;
			HeroHealth.currentBaseHealthOfPlayer = 300;
			HealTimeDemo.SaveData(HeroHealth.currentBaseHealthOfPlayer, HeroHealth.currentHealthOfPlayer);
			PlayerPrefs.SetInt("Originalhealth",1);
			HealTimeDemo.isDataRead = true;		
		}
		else if (isLoad == false)
		{
			// Later loads read saved health once per run, guarded by the static isLoad.
			isLoad = true;
			HealTimeDemo.ReadData();
			// When Timer3 is 1, the seconds since OnKillTime are added through
			// IncreaseHealthBasedOnTime. Any exception there is caught and ignored, so Start
			// carries on with the health as read.
			if(PlayerPrefs.GetInt("Timer3")==1)
			{
				try
				{
					// The cast to int drops any fraction of a second before the value is stored
					// and passed on.
					timeDiffernce=(int)HealTimeDemo.CalculateTimeDifferenceInSeconds(PlayerPrefs.GetString("OnKillTime"));
					Debug.Log("difference"+ timeDiffernce);
					HealTimeDemo.IncreaseHealthBasedOnTime((int)timeDiffernce);	
				}catch (Exception e)
				{
					
				}
			}
		}
		// New players start with 500 silver coins; an existing balance, even 0, is left alone
		// because only the key's presence is checked.
		if(!PlayerPrefs.HasKey("TotalSilverCoinBalance"))
		{
			PlayerPrefs.SetInt("TotalSilverCoinBalance", 500);	
		}

		// GetInt returns 0 for a missing key, so a first launch is moved to selection 1, which the
		// next check turns into the start-screen texture and the language prompt flag.
		if (PlayerPrefs.GetInt("LanguageSelection")== 0) 
		{
			PlayerPrefs.SetInt ("LanguageSelection",1);	
		} 
		if(PlayerPrefs.GetInt("LanguageSelection")== 1) 
		{
				DontDestroy.IsstartTexture=true;	
				StartlanguageFlag = true;	
		} 
		// Ten apparel, five bonus and five achievement keys are created as 0 so later reads find a
		// stored value; showAchivement acts only on Achievment values of 0 or 1.
		if(!PlayerPrefs.HasKey("Apparals11"))
		{
			PlayerPrefs.SetInt("Apparals11",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals22"))
		{
			PlayerPrefs.SetInt("Apparals22",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals33"))
		{
			PlayerPrefs.SetInt("Apparals33",0);
		}
		if(!PlayerPrefs.HasKey("Apparals44"))
		{
			PlayerPrefs.SetInt("Apparals44",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals55"))
		{
			PlayerPrefs.SetInt("Apparals55",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals66"))
		{
			PlayerPrefs.SetInt("Apparals66",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals77"))
		{
			PlayerPrefs.SetInt("Apparals77",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals88"))
		{
			PlayerPrefs.SetInt("Apparals88",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals99"))
		{
			PlayerPrefs.SetInt("Apparals99",0);	
		}
		if(!PlayerPrefs.HasKey("Apparals110"))
		{
			PlayerPrefs.SetInt("Apparals110",0);	
		}
		if(!PlayerPrefs.HasKey("Buy1bhonus"))
		{
			PlayerPrefs.SetInt("Buy1bhonus",0);	
		}
		if(!PlayerPrefs.HasKey("Buy2bhonus"))
		{
			PlayerPrefs.SetInt("Buy2bhonus",0);	
		}
		if(!PlayerPrefs.HasKey("Buy3bhonus"))
		{
			PlayerPrefs.SetInt("Buy3bhonus",0);	
		}
		if(!PlayerPrefs.HasKey("Buy4bhonus"))
		{
			PlayerPrefs.SetInt("Buy4bhonus",0);	
		}
		if(!PlayerPrefs.HasKey("Buy5bhonus"))
		{
			PlayerPrefs.SetInt("Buy5bhonus",0);	
		}

		if(!PlayerPrefs.HasKey("Achievment1"))
		{
			PlayerPrefs.SetInt("Achievment1",0);	
		}
		if(!PlayerPrefs.HasKey("Achievment2"))
		{
			PlayerPrefs.SetInt("Achievment2",0);	
		}
		if(!PlayerPrefs.HasKey("Achievment3"))
		{
			PlayerPrefs.SetInt("Achievment3",0);	
		}
			if(!PlayerPrefs.HasKey("Achievment4"))
		{
			PlayerPrefs.SetInt("Achievment4",0);	
		}
		if(!PlayerPrefs.HasKey("Achievment5"))
		{
			PlayerPrefs.SetInt("Achievment5",0);	
		}
		// A bonus bought in an earlier run is in force again.
		Bonus1Flag = PlayerPrefs.GetInt("Buy1bhonus") == 1;
		Bonus2Flag = PlayerPrefs.GetInt("Buy2bhonus") == 1;
		Bonus3Flag = PlayerPrefs.GetInt("Buy3bhonus") == 1;
		Bonus4Flag = PlayerPrefs.GetInt("Buy4bhonus") == 1;
		Bonus5Flag = PlayerPrefs.GetInt("Buy5bhonus") == 1;
			// Selection 2 instead sets startflag, which StartPage clears again.
			if (PlayerPrefs.GetInt("LanguageSelection")== 2) 
		{ 
				startflag = true;
		}	
		// Menu state flags are reset on every Start so a reloaded scene opens with no sub-menu,
		// store, credits or back-key state pending.
		BonusComplete1=true;
		achieFlag=false;
		storeFlag=false;
		creditFlag=false;
		playFlag=false;
		backKeyPress=false;
		
		
		// Shows the stored coin balance on the MainCoinBal text mesh; GameObject.Find returns null
		// if that object is absent, and the chained call then throws.
		GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=PlayerPrefs.GetInt("TotalSilverCoinBalance").ToString();
		
			
		
		
		
		System.Collections.ArrayList Text = new System.Collections.ArrayList();
		
		Text.Add("ABC");
		Text.Add("XYZ");
		
		

		hSbarValue = PlayerPrefs.GetInt("HVal");	
		

		// Example: HVal 0 gives TapFlag, HVal 5 gives SwipeFlag, HVal 15 sets neither. Both flags
		// are static and not cleared here, so one set earlier in the run stays true.
		if(hSbarValue <= 0)
		{
			TapFlag = true;
		}
		else if(hSbarValue <= 10)
		{
			SwipeFlag = true;
		}
		

		// The bonuses, coins and both swipe panels start hidden; MainApparal is left as placed in
		// the scene.
		MainBonuses.SetActive(false);
		MainCoins.SetActive(false);
		Swipe1.SetActive(false);
		Swipe2.SetActive(false);
		
		AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
		LoadExitPopupResources();

		// At most one video ad per run: Pokket is tried first and Vungle only if Pokket has none.
		// If neither has a video, vungleAd stays false and the next Start tries again.
		if(!vungleAd)
		{
			if(PokketDemo.SharedInstance.IsPokketVideoAvailable())
			{
				PokketDemo.SharedInstance.GetVideo();
				vungleAd = true;
				
			}
			else 
			if(VungleAndroid.isVideoAvailable())
			{
				VungleAndroid.displayAdvert();
				vungleAd = true;
			}
		}
	}
	/// <summary>
	/// Returns both store swipe controls to their first page by resetting their static currentMenu.
	/// </summary>
	void MainStore(){

						SwipeControl.currentMenu = 0;
						SwipeControlBonus.currentMenu = 0;
}

	/// <summary>
	/// Same first-page reset for the achievement swipe control.
	/// </summary>
	void MainAchiev(){
				SwipeControlAchievment.currentMenu = 0;
}
	void StartSession(){
		FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
}
	void EndSession(){
		FlurryAndroid.onEndSession();
	}
	/// <summary>
	/// Loads the exit and update popup art lazily: each texture or style is built only while still
	/// null, so repeated calls reuse what is already loaded. Resources.Load yields null for a
	/// missing path, leaving that background empty.
	/// </summary>
	private void LoadExitPopupResources()
	{
		if(texExitBG == null) 	
		{
			texExitBG = (Texture2D)Resources.Load("Texture/Exit/ExitGame", typeof(Texture2D));
		}
		if(yesBtnStyle == null)
		{
			yesBtnStyle = new GUIStyle();
			yesBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway", typeof(Texture2D));
		}
		if(NoBtnStyle == null)
		{
			NoBtnStyle = new GUIStyle();
			NoBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway", typeof(Texture2D));
		}
		if(UpdateBG == null) 	
		{
			UpdateBG = (Texture2D)Resources.Load("Texture/Exit/Update", typeof(Texture2D));
		}
		if(UpdateStyle == null)
		{
			UpdateStyle = new GUIStyle();
			UpdateStyle.normal.background = (Texture2D)Resources.Load("Texture/Exit/Update_Enable", typeof(Texture2D));
			UpdateStyle.active.background = (Texture2D)Resources.Load("Texture/Exit/Update_Disable", typeof(Texture2D));
		}
		if(exitBtnstyle == null)
		{
			exitBtnstyle = new GUIStyle();
			exitBtnstyle.normal.background = (Texture2D)Resources.Load("Texture/Exit/No_Enable", typeof(Texture2D));
			exitBtnstyle.active.background = (Texture2D)Resources.Load("Texture/Exit/No_Disable", typeof(Texture2D));
		}
	}
	/// <summary>
	/// Leaves the start state: clears startflag, hides the loading overlay and raises
	/// DontDestroy.IsstartTexture.
	/// </summary>
	void StartPage()
	{
		startflag = false;
		HealTimeGUIScript.showLoading = false;
		DontDestroy.IsstartTexture=true;
	}
/// <summary>
/// Refreshes the five achievement claim buttons from PlayerPrefs. Achievements 1 to 4 use buttons
/// ach1.3 to ach4.3 and labels claimname, claimname1 to claimname3; the fifth uses ach8.3 and
/// claimname4. A value of 0 writes the unclaimed word in the chosen language; 1 swaps in the
/// Buy_Press texture, writes the claimed word and stops the button animation.
/// </summary>
void showAchivement()
{
	
	


		// Language checks are separate ifs, so if more than one language key is 1 the last match
		// wins, in the order English, Spanish, Portuguese, Turkish, Russian. Here the English,
		// Turkish and Russian branches check that ach1.3 exists; the Spanish and Portuguese ones
		// write the label directly.
		if(PlayerPrefs.GetInt("Achievment1")== 0)
		{
			
			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
						if(GameObject.Find("ach1.3") != null)
					{
					GameObject.Find("claimname").GetComponent<TextMesh>().text="Claim";
					}
			}
			if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
				GameObject.Find("claimname").GetComponent<TextMesh>().text="reclamación";
			}
			if(PlayerPrefs.GetInt("Portugues")==1)
			{
				GameObject.Find("claimname").GetComponent<TextMesh>().text="reivindicação";
			}
			if(PlayerPrefs.GetInt("Turkish")==1)
			{
						if(GameObject.Find("ach1.3") != null)
					{
					GameObject.Find("claimname").GetComponent<TextMesh>().text="iddia";
					}
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
						if(GameObject.Find("ach1.3") != null)
					{
					GameObject.Find("claimname").GetComponent<TextMesh>().text="Запрос";
					}
			}
		}
		if(PlayerPrefs.GetInt("Achievment2")== 0)
		{
			// For achievements 2 to 5 the button's existence is checked once before any label is
			// written, so a menu without that button is skipped.
			if(GameObject.Find("ach2.3") != null)
		{
			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
				GameObject.Find("claimname1").GetComponent<TextMesh>().text="Claim";
			}
			if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
				GameObject.Find("claimname1").GetComponent<TextMesh>().text="reclamación";
			}
			if(PlayerPrefs.GetInt("Portugues")==1)
			{
				GameObject.Find("claimname1").GetComponent<TextMesh>().text="reivindicação";
			}
			if(PlayerPrefs.GetInt("Turkish")==1)
			{
				GameObject.Find("claimname1").GetComponent<TextMesh>().text="iddia";
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
				GameObject.Find("claimname1").GetComponent<TextMesh>().text="Запрос";
			}
		}
		}
		if(PlayerPrefs.GetInt("Achievment3")== 0)
		{
			
			if(GameObject.Find("ach3.3") != null)
			{

			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
				GameObject.Find("claimname2").GetComponent<TextMesh>().text="Claim";
			}
			if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
				GameObject.Find("claimname2").GetComponent<TextMesh>().text="reclamación";
			}
			if(PlayerPrefs.GetInt("Portugues")==1)
			{
				GameObject.Find("claimname2").GetComponent<TextMesh>().text="reivindicação";
			}
			if(PlayerPrefs.GetInt("Turkish")==1)
			{
					Debug.Log("dev english>>>");
				GameObject.Find("claimname2").GetComponent<TextMesh>().text="iddia";
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
				GameObject.Find("claimname2").GetComponent<TextMesh>().text="Запрос";
			}
		}
	}

		if(PlayerPrefs.GetInt("Achievment4")== 0)
		{
			if(GameObject.Find("ach4.3") != null)
		{
			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
				GameObject.Find("claimname3").GetComponent<TextMesh>().text="Claim";
			}
			if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
				GameObject.Find("claimname3").GetComponent<TextMesh>().text="reclamación";
			}
			if(PlayerPrefs.GetInt("Portugues")==1)
			{
				GameObject.Find("claimname3").GetComponent<TextMesh>().text="reivindicação";
			}
			if(PlayerPrefs.GetInt("Turkish")==1)
			{
				GameObject.Find("claimname3").GetComponent<TextMesh>().text="iddia";
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
				GameObject.Find("claimname3").GetComponent<TextMesh>().text="Запрос";
			}
		}
		}
		if(PlayerPrefs.GetInt("Achievment5")== 0)
		{
			if(GameObject.Find("ach8.3") != null)
		{
			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
				GameObject.Find("claimname4").GetComponent<TextMesh>().text="Claim";
			}
			if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
				GameObject.Find("claimname4").GetComponent<TextMesh>().text="reclamación";
			}
			if(PlayerPrefs.GetInt("Portugues")==1)
			{
				GameObject.Find("claimname4").GetComponent<TextMesh>().text="reivindicação";
			}
			if(PlayerPrefs.GetInt("Turkish")==1)
			{
				GameObject.Find("claimname4").GetComponent<TextMesh>().text="iddia";
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
				GameObject.Find("claimname4").GetComponent<TextMesh>().text="Запрос";
			}
		}
		}
 // Claimed branches look up the button with no null check, so ach1.3 to ach4.3 and ach8.3 must be
 // in the scene whenever their achievement value is 1.
 if(PlayerPrefs.GetInt("Achievment1")== 1)
 {
	GameObject.Find("ach1.3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press", typeof(Texture2D)) as Texture2D; 
	if(PlayerPrefs.GetInt("EnglishLang")==1)
	{
		GameObject.Find("claimname").GetComponent<TextMesh>().text="Claimed";
	}
	if(PlayerPrefs.GetInt("SpanishLang")==1)
	{
		GameObject.Find("claimname").GetComponent<TextMesh>().text="reclamado";
	}
	if(PlayerPrefs.GetInt("Portugues")==1)
	{
		GameObject.Find("claimname").GetComponent<TextMesh>().text="afirmou";
	}
	if(PlayerPrefs.GetInt("Turkish")==1)
	{
		GameObject.Find("claimname").GetComponent<TextMesh>().text="iddia";
	}
	if(PlayerPrefs.GetInt("Russian")==1)
	{
		GameObject.Find("claimname").GetComponent<TextMesh>().text="Заявленное";
	}
	GameObject.Find("ach1.3").animation.Stop();
 }
 if(PlayerPrefs.GetInt("Achievment2")== 1)
 {
	GameObject.Find("ach2.3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press", typeof(Texture2D)) as Texture2D;
	if(PlayerPrefs.GetInt("EnglishLang")==1)
	{
		GameObject.Find("claimname1").GetComponent<TextMesh>().text="Claimed";
	}
	if(PlayerPrefs.GetInt("SpanishLang")==1)
	{
		GameObject.Find("claimname1").GetComponent<TextMesh>().text="reclamado";
	}
	if(PlayerPrefs.GetInt("Portugues")==1)
	{
		GameObject.Find("claimname1").GetComponent<TextMesh>().text="afirmou";
	}
	if(PlayerPrefs.GetInt("Turkish")==1)
	{
		GameObject.Find("claimname1").GetComponent<TextMesh>().text="iddia";
	}
	if(PlayerPrefs.GetInt("Russian")==1)
	{
		GameObject.Find("claimname1").GetComponent<TextMesh>().text="Заявленное";
	}
	GameObject.Find("ach2.3").animation.Stop();
 }
 if(PlayerPrefs.GetInt("Achievment3")== 1)
 {
	 GameObject.Find("ach3.3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press", typeof(Texture2D)) as Texture2D; 
	if(PlayerPrefs.GetInt("EnglishLang")==1)
	{
		GameObject.Find("claimname2").GetComponent<TextMesh>().text="Claimed";
	}
	if(PlayerPrefs.GetInt("SpanishLang")==1)
	{
		GameObject.Find("claimname2").GetComponent<TextMesh>().text="reclamado";
	}
	if(PlayerPrefs.GetInt("Portugues")==1)
	{
		GameObject.Find("claimname2").GetComponent<TextMesh>().text="afirmou";
	}
	if(PlayerPrefs.GetInt("Turkish")==1)
	{
		GameObject.Find("claimname2").GetComponent<TextMesh>().text="iddia";
	}
	if(PlayerPrefs.GetInt("Russian")==1)
	{
		GameObject.Find("claimname2").GetComponent<TextMesh>().text="Заявленное";
	}
	GameObject.Find("ach3.3").animation.Stop();
 }
 if(PlayerPrefs.GetInt("Achievment4")== 1)
 {
	GameObject.Find("ach4.3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press", typeof(Texture2D)) as Texture2D; 
	if(PlayerPrefs.GetInt("EnglishLang")==1)
	{
		GameObject.Find("claimname3").GetComponent<TextMesh>().text="Claimed";
	}
	if(PlayerPrefs.GetInt("SpanishLang")==1)
	{
		GameObject.Find("claimname3").GetComponent<TextMesh>().text="reclamado";
	}
	if(PlayerPrefs.GetInt("Portugues")==1)
	{
		GameObject.Find("claimname3").GetComponent<TextMesh>().text="afirmou";
	}
	if(PlayerPrefs.GetInt("Turkish")==1)
	{
		GameObject.Find("claimname3").GetComponent<TextMesh>().text="iddia";
	}
	if(PlayerPrefs.GetInt("Russian")==1)
	{
		GameObject.Find("claimname3").GetComponent<TextMesh>().text="Заявленное";
	}
	GameObject.Find("ach4.3").animation.Stop();
 }
 
 // The fifth slot's objects are named ach8.3 and claimname4 in both the unclaimed and claimed
 // branches; renaming either in the scene needs both branches changed.
 if(PlayerPrefs.GetInt("Achievment5")== 1)
 {
  GameObject.Find("ach8.3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press", typeof(Texture2D)) as Texture2D; 
	if(PlayerPrefs.GetInt("EnglishLang")==1)
	{
		GameObject.Find("claimname4").GetComponent<TextMesh>().text="Claimed";
	}
	if(PlayerPrefs.GetInt("SpanishLang")==1)
	{
		GameObject.Find("claimname4").GetComponent<TextMesh>().text="reclamado";
	}
	if(PlayerPrefs.GetInt("Portugues")==1)
	{
		GameObject.Find("claimname4").GetComponent<TextMesh>().text="afirmou";
	}
	if(PlayerPrefs.GetInt("Turkish")==1)
	{
		GameObject.Find("claimname4").GetComponent<TextMesh>().text="iddia";
	}
	if(PlayerPrefs.GetInt("Russian")==1)
	{
		GameObject.Find("claimname4").GetComponent<TextMesh>().text="Заявленное";
	}
	GameObject.Find("ach8.3").animation.Stop();
 }
 
 
}
}
