/*
 * Draws the in-game overlays for a level with Unity's immediate-mode GUI: the 3-2-1 resume
 * countdown, one-time achievement popups, the pause menu with its settings panel, the quit
 * confirmation, and the level clear, game clear and three level fail screens. OnGUI runs on each
 * GUI event, scales a 960x640 layout to the screen and picks which screens to draw from static
 * flags that other scripts set (RightColliderScript, MoveBullScript, LevelSelection) and from
 * PlayerPrefs keys. Rewards, coin totals, music, analytics and ads run once per scene, guarded by
 * booleans such as giveCoinReward and onlyOnceCalculateHeath. Exit buttons reset shared lance,
 * bull and player statics, then load a scene directly or through CheckLevelNo. Those loads are
 * held back while CheckHealth has raised a heal-time popup flag.
 */
using UnityEngine;


/// <summary>
/// Unity calls Awake, Start and OnGUI on this component. State that must outlive a scene load, or
/// be seen by other scripts, lives in public static fields, and Start resets some of them for the
/// new scene.
/// </summary>
public class GUIManagerScript : MonoBehaviour {
		
		private AndroidJavaClass jc;
		private AndroidJavaObject jo;
		/// <summary>
		/// Written only by CalculateCoinBalance, which fills it from the SilverCoinBalance key
		/// before adding it to the stored total.
		/// </summary>
		private int coins = 0;
		private int totalCoins = 0;
		/// <summary>
		/// Snapshot of the TotalSilverCoinBalance key, taken on the first pass of a clear or fail
		/// screen and guarded by onlyOnceClearTotalCoins or onlyOnceFailTotalCoins. Later writes to
		/// the key within the same scene do not move it.
		/// </summary>
		private int tempTotalCoins =0;
		public int xmin = 450;
		public int ymin = 300;
		public int x;
		public int y;
		public int p;
		public int q;
		public int r;
		public int s;
		public int a;
		public int b;
		public int c;
		public int d;
		public int e;
		public int f;
		public int g;
		public int h;
		public int i;
		public int j;
		public int k;
		public int l;
		public int m;
		public int n;
		public int rplyx;
		public int rply;
		public int lx;
		public int ly;
		public int sx;
		public int sy;	
		public int nx;
		public int ny;
		/// <summary>
		/// Pixel width of the health bar on the result screens, in the 960x640 layout.
		/// CalculateHealth sets it, and a player at full health gets the whole 141.
		/// </summary>
		public float HTbarwidh;
		private Texture2D levelBG;
		private Texture2D congratsTexture;
		private Texture2D blackScreen;
	
		private Texture2D stabbedTexture;
		private Texture2D ringOutTexture;
		private Texture2D staminaTexture;
		private Texture2D PauseBG;
		private Texture2D PauseBull;
		private Texture2D silverCoinCollected,goldCoinCollected;
		private Texture2D HThealthBox,HThealthBar,NumBox,healTimeBG;
		/// <summary>
		/// Built in code by the Load methods at Start. The public styles on the next line can
		/// instead come from the inspector.
		/// </summary>
		private GUIStyle replayBtnStyle, levelSelBtnStyle, storeBtnStyle, nextLevelBtnStyle;
		public GUIStyle staminaRefillBtn, healthRefillBtn, ringOutContBtn,lblCoinStyle,SettingButton,SettingBaseIngame;
		private GUIStyle recoverBtnStyle, waitBtnStyle;
		private GameObject Metador;
		private GameObject BullCry;
		private GameObject BullTease;
		/// <summary>
		/// Guard for the tempTotalCoins snapshot on the two level clear screens. Start clears it
		/// and nothing in this class clears it again, so the snapshot is taken once per scene.
		/// </summary>
		private bool onlyOnceClearTotalCoins;
		/// <summary>
		/// Same guard for the three fail screens, kept apart so a clear and a fail screen each take
		/// their own snapshot.
		/// </summary>
		private bool onlyOnceFailTotalCoins;
		/// <summary>
		/// Guard for the one-time setup block that LevelClear, LevelClearAfterGameClear,
		/// LevelFailStabbed and LevelFailRingOut run on their first pass (health bar width, music,
		/// analytics, ads). The field is shared, so whichever of these screens runs first in a
		/// scene claims it. Several exit buttons clear it before leaving.
		/// </summary>
		private bool onlyOnceCalculateHeath;
		/// <summary>
		/// Static, so it survives scene loads. While it is true, OnGUI draws the settings panel and
		/// PausePopup draws its three buttons disabled. The panel's close button clears it.
		/// </summary>
		public static bool settingInFlag = false;
		public GUIStyle lbltempstyle,lblNumLeftStyle,lblNumRightStyle,MoveStyle,ResumeStyle,pauseTextStyle;

		private Texture2D ExitPopupBG;
		private Texture2D GameClear,GameClearSpanish,GameClearPortuguese;
		private GUIStyle playOnBtnStyle,  ExitBtnStyle, OkBtnStyle;
		public GUIStyle ContratsStyle,CongraspanishStyle,CongraportuguesStyle,CongratsTurkishStyle,CongratsRussianStyle,Coinnamestyle,movestyle1,Levelclearstyle, FailEnglishStyle, FailSpanishStyle,FailPortuguesStyle,FailTurkishStyle, FailRussianStyle;
		/// <summary>
		/// True while the quit confirmation is open. OnGUI skips PausePopup meanwhile, so the
		/// confirmation replaces the pause menu instead of stacking on top of it.
		/// </summary>
		private bool showMainMenuQuit;
		/// <summary>
		/// Makes the CoinReward prefab spawn and CoinRewardLevelwise run once per scene. The clear
		/// screens are redrawn on each OnGUI call, so without this flag the reward would be paid on
		/// every pass.
		/// </summary>
		private bool giveCoinReward;
		
		/// <summary>
		/// Language radio buttons. The index is the language code stored under the currentIndex
		/// key: 0 English, 1 Spanish, 2 Portuguese, 3 Turkish, 4 Russian, as written in OnGUI. Each
		/// entry's image is drawn at y = 403 + 38 × index, but its clickable area comes from its
		/// own position field, so the two must be kept aligned in the inspector.
		/// </summary>
		public ToggleAction[] buttonList;
		private ToggleAction toggleBtn;
		public GUIStyle radiobutton;
		
		public GUIStyle watchVideo;
		/// <summary>
		/// Counts OnGUI calls since Resume was pressed, not seconds. Unity calls OnGUI once per GUI
		/// event and a frame can carry several events, so the countdown's real length follows the
		/// event rate rather than the frame rate.
		/// </summary>
		public int tmCount;
		/// <summary>
		/// Static switch for the resume countdown. PausePopup sets it with tmCount at 0, and OnGUI
		/// clears it when tmCount reaches 320.
		/// </summary>
		public static bool startCount;
		public Texture2D Radio1;
		public Texture2D Radio2;
		private Texture2D number3;
		private Texture2D number2;
		private Texture2D number1;
		/// <summary>
		/// Applies the stored SoundVal setting to global audio before Start runs. SoundVal 1 means
		/// sound on and 0 means muted, while MainMenuScript.MusicFlag uses the opposite sense: true
		/// means muted.
		/// </summary>
		private void Awake()
		{
			// A first run has no SoundVal key, so sound defaults to on.
			if (!PlayerPrefs.HasKey ("SoundVal")) {
				PlayerPrefs.SetInt ("SoundVal", 1);
				
			}
			
			if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
			}
			
			MainMenuScript.sval = PlayerPrefs.GetInt ("SoundVal");
			
			// AudioListener.pause and volume are global, so these lines mute or restore every
			// audio source in the game, not only this object's.
			if (MainMenuScript.MusicFlag) {
				AudioListener.pause = true;
				AudioListener.volume = 0;
			}
			else {
				
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}

			
		}
		/// <summary>
		/// Reads the stored control scheme, loads textures and prefabs, and resets the per-scene
		/// guards. An HVal of 0 or below raises TapFlag, and a value from 1 to 10 raises SwipeFlag.
		/// Neither branch clears the other flag, and a value above 10 raises neither.
		/// </summary>
		void Start () {
				MainMenuScript.hSbarValue=PlayerPrefs.GetInt("HVal");
			
			if(MainMenuScript.hSbarValue <= 0f)
			{
			MainMenuScript.TapFlag = true;
			}
			else if(MainMenuScript.hSbarValue <= 10f )
			{
			MainMenuScript.SwipeFlag = true;

			}
			
			// Countdown digits for the resume sequence. Resources.Load returns null when no asset
			// sits at the path under a Resources folder, and the cast passes that null through.
			number3=(Texture2D)Resources.Load("Texture/Countdown/3");
			number2=(Texture2D)Resources.Load("Texture/Countdown/2");
			number1=(Texture2D)Resources.Load("Texture/Countdown/1");

			Metador = GameObject.FindGameObjectWithTag("Metador");
			// Prefabs kept as references. Clones named "BullCry(Clone)" and "BullTease(Clone)" are
			// found by name and destroyed when a result screen is left.
			BullCry = Resources.Load("Prefab/BullCry") as GameObject;
			BullTease = Resources.Load("Prefab/BullTease") as GameObject;
			
			// Textures and styles are loaded here, before the first OnGUI call.
			// LoadLevelClearResources reads MoveBullScript.SharedInstance.GetRandom to pick the
			// pause bull image, so that instance must already exist when this Start runs.
			LoadExitPopupResources();
			// Seeds the running coin total so the clear and fail screens can add to it.
			if(!PlayerPrefs.HasKey("TotalSilverCoinBalance"))
			{
				PlayerPrefs.SetInt("TotalSilverCoinBalance",0);
			}
			LoadLevelClearResources();
			LoadLevelFailResources();	
			// Resets the guards at scene start. startCount and callPollJoy are static and keep
			// their values across scene loads. Without these lines, a countdown or poll left over
			// from the previous level would carry on in the new one.
			onlyOnceClearTotalCoins 		= false;
			onlyOnceFailTotalCoins		= false;
			onlyOnceCalculateHeath 	= false;
			showMainMenuQuit 		= false;
			giveCoinReward			= false;

			startCount				= false;
			callPollJoy				= false;
		}
		
		/// <summary>
		/// Pays the level's silver reward into SilverCoinBalance, then adds the whole updated
		/// balance to TotalSilverCoinBalance. Example: level 3 with a balance of 40 and a total of
		/// 1000 gives a balance of 340 and a total of 1340. Rewards are 100 per level for levels
		/// 1-5; then 1000 at level 6, rising by 500 to 3000 at 10, by 1000 to 8000 at 15, by 1500
		/// to 15500 at 20 and by 2000 to 65500 at 45. A level outside 1..45 writes nothing.
		/// </summary>
		private void CoinRewardLevelwise()
		{
				Debug.Log("in coinreward");
			int 	silverCoinBalance;
			int 	totalSilverCoins;

		
				// Missing keys read as 0, so a first clear starts both counters from zero.
				silverCoinBalance = PlayerPrefs.GetInt("SilverCoinBalance");
				totalSilverCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
		// The cases differ only in the amount added. A level added to the game needs a case here
		// and one in CheckLevelNo.
		switch(LevelSelection.levelNo)
		{
					case 1:
							silverCoinBalance +=100;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break; 

					case 2:
							silverCoinBalance +=200;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					case 3:
							silverCoinBalance +=300;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 4:
							silverCoinBalance +=400;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 5:
							silverCoinBalance +=500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 6:
							silverCoinBalance +=1000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					 
					case 7:
							silverCoinBalance +=1500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					 
					case 8:
							silverCoinBalance +=2000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break; 
					case 9:
							silverCoinBalance +=2500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 10:
							silverCoinBalance +=3000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 11:
							silverCoinBalance +=4000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 12:
							silverCoinBalance +=5000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 13:
							silverCoinBalance +=6000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
							
					break;
					
					case 14:
							silverCoinBalance +=7000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 15:
							silverCoinBalance +=8000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 16:
							silverCoinBalance +=9500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 17:
							silverCoinBalance +=11000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 18:
							silverCoinBalance +=12500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 19:
							silverCoinBalance +=14000;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 20:
							silverCoinBalance +=15500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 21:
							silverCoinBalance +=17500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 22:
							silverCoinBalance +=19500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 23:
							silverCoinBalance +=21500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 24:
							silverCoinBalance +=23500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 25:
							silverCoinBalance +=25500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 26:
							silverCoinBalance +=27500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 27:
							silverCoinBalance +=29500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 28:
							silverCoinBalance +=31500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 29:
							silverCoinBalance +=33500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 30:
							silverCoinBalance +=35500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 31:
							silverCoinBalance +=37500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 32:
							silverCoinBalance +=39500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 33:
							silverCoinBalance +=41500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 34:
							silverCoinBalance +=43500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 35:
							silverCoinBalance +=45500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 36:
							silverCoinBalance +=47500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 37:
							silverCoinBalance +=49500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
							
					break;
					
					case 38:
							silverCoinBalance +=51500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 39:
							silverCoinBalance +=53500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 40:
							silverCoinBalance +=55500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 41:
							silverCoinBalance +=57500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 42:
							silverCoinBalance +=59500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 43:
							silverCoinBalance +=61500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 44:
							silverCoinBalance +=63500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
					case 45:
							silverCoinBalance +=65500;
							totalSilverCoins += silverCoinBalance;
							PlayerPrefs.SetInt("SilverCoinBalance", silverCoinBalance);
							PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					break;
					
		}



		}
		void Update () {

			
		}
		
		
		/// <summary>
		/// Turns the toggles in buttonList into a radio group by clearing isSelected on every entry
		/// except the given index. An index outside the array clears them all.
		/// </summary>
		private void resetOtherButtons(int ignoreThisNumber)
		{
			for(int i = 0; i < buttonList.Length; i ++)
			{
				if(i != ignoreThisNumber)
				{
					buttonList[i].isSelected = false;
				}
			}
		}
		
	
		public GUIStyle Scrollbar;
		public GUIStyle Scrollbase;
		public GUIStyle MusicBox;
		public GUIStyle Mute;
		public GUIStyle CloseButton;
		/// <summary>
		/// Selected language index. It starts at 0 for each instance and is set from the radio
		/// buttons while the settings panel is open. It drives both the PlayerPrefs language flags
		/// and the analytics event sent when the panel closes.
		/// </summary>
		int currentIndex = 0;
		public bool onlyonce;
		public GUIStyle PopUPBg;
		public GUIStyle textfont;
		public GUIStyle textachievment;
		public GUIStyle Great;
		public GUIStyle GreatStyle;
		    /// <summary>
		    /// Runs on each GUI event and decides every screen from flags. First come the countdown
		    /// and the game-clear handoff, then the achievement checks and popups, then the clear,
		    /// game clear and poll screens. After those come pause, settings, the quit confirmation
		    /// and the three fail screens. Later draws land on top of earlier ones, so the fail
		    /// screens cover anything drawn before them in the same pass.
		    /// </summary>
		    void OnGUI() 
			{
	
			// Scales the fixed 960x640 design layout to the real screen, so every Rect below is in
			// design units. Example: on a 1920x1080 screen the scale is (2, 1.6875). The 960x640
			// black overlay then covers the whole display, stretched when the aspect ratio
			// differs.
			GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, new Vector3(Screen.width/960.0f, Screen.height/640.0f ,1));
      		// Resume countdown. Digit 3 shows for counts 20-99, 2 for 120-199 and 1 for 220-300,
      		// with blank gaps between them. At exactly 320 the game clock restarts and counting
      		// stops. tmCount rises by one per call, so it cannot skip past 320.
      		if(startCount)
			{
			tmCount++;
			if(tmCount>=20 && tmCount<100)
			{
				GUI.DrawTexture(new Rect(478,236,42,63),number3);
			}
			if(tmCount>=120 && tmCount<200)
			{
				GUI.DrawTexture(new Rect(478,236,42,63),number2);
			}
			if(tmCount>=220 && tmCount<=300)
			{
				GUI.DrawTexture(new Rect(478,236,42,63),number1);
			}
			if(tmCount==320)
			{
				 Time.timeScale =1;
				 startCount =false;
			}
			}
			// Okclear is set by the OK button on the game-clear screen. From then on, the
			// post-game clear screen is drawn on each pass. gameClear is cleared first so the
			// game-clear screen further down is not drawn over it.
			if(Okclear)
      		{  
       			 LevelClearAfterGameClear();
				RightColliderScript.gameClear = false;
      		}
			// Level 45 is the last level. Once it ends with the lance collected or a game clear,
			// AllLevelComplete is stored, and the all-levels check below picks it up in the same
			// pass.
			if(LevelSelection.levelNo == 45)
			{
				Debug.Log("level 45");
				if(RightColliderScript.LanceCollectedFlag || RightColliderScript.gameClear)
				{
					if(PlayerPrefs.GetInt("AllLevelComplete") != 1)
					{
						PlayerPrefs.SetInt("AllLevelComplete",1);
					}
				}
			}

			// Achievement checks. Each one compares a stored counter with its threshold and uses a
			// second key as a shown marker, so its popup is raised once. The marker persists in
			// PlayerPrefs across sessions. Thresholds are 100 evades, 50 coins, 50 lance pokes,
			// one bull-down and all levels complete.
			if(PlayerPrefs.GetInt("TotalEvadeCount") >=100)
			{
				if(PlayerPrefs.GetInt("EvadeCnt") !=1)
				{
				PlayerPrefs.SetInt("EvadeCnt",1);
				evadeAchievementPopup = true;
				onlyonce=false;
				}
			}
			
			
			if(PlayerPrefs.GetInt("CoinColleted") >= 50)
			{
				Debug.Log("in coinnnnnnnn");
				
				if(PlayerPrefs.GetInt("coincnt") != 1)
				{
				Debug.Log("in coinnnnnnnn11111");
				PlayerPrefs.SetInt("coincnt",1);
				coinAchievementPopup = true;
				}
			}
			


			if(PlayerPrefs.GetInt("LancePokeCount") >=50)
			{
				if(PlayerPrefs.GetInt("pokecnt") !=1)
				{
				Debug.Log("evade");
				PlayerPrefs.SetInt("pokecnt",1);
				lanceAchievementPopup = true;
				}
			}
			
			
			if(PlayerPrefs.GetInt("BulldownAchievment") >=1)
			{
				if(PlayerPrefs.GetInt("bulldwn") !=1)
				{
				Debug.Log("evade");
				PlayerPrefs.SetInt("bulldwn",1);
				bullDownAchievementPopup = true;
				}
			}
			

			if(PlayerPrefs.GetInt("AllLevelComplete") >=1)
			{
				if(PlayerPrefs.GetInt("levelcomp") !=1)
				{
				Debug.Log("evade");
				PlayerPrefs.SetInt("levelcomp",1);
				allLevelsAchievementPopup = true;
				}
			}
			
			// Achievement popup. On each pass while it shows, it stops the game clock and all
			// audio. The Great button restarts time, restores audio from SoundVal and clears the
			// flag in that same pass, so the next pass no longer refreezes. The English texts also
			// serve Turkish and Russian players.
			if(evadeAchievementPopup)
				{
				Time.timeScale = 0;
			AudioListener.pause = true;
			AudioListener.volume = 0 ;

					Debug.Log("firstPopupachievment true");
					GUI.Label(new Rect(40, 200, 896, 271), "",PopUPBg);
					if (GUI.Button(new Rect(360, 350, 167,69), "",Great))
					{
						Time.timeScale = 1;
						if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
				AudioListener.pause = true;
				AudioListener.volume = 0;
			}
						evadeAchievementPopup = false;
					}

					if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "Great",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "Congratulations! You've unlocked an achievement",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "You've performed 100 evades",textachievment);
				}
				if(PlayerPrefs.GetInt("SpanishLang") == 1)
				{
					GUI.Label(new Rect(369, 369, 50, 50), "EXCELENTE",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "¡Felicitaciones! ¡Has desbloqueado un logro",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Usted ha realizado 100 evade.",textachievment);
				}
				if(PlayerPrefs.GetInt("Portugues") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "GRANDE",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "Parabéns! Você destravou uma conquista",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Você deve ter feito 100 escapa.",textachievment);
				}
				}

			// Same popup flow as the evade achievement, for 50 collected coins.
			if(coinAchievementPopup)
				{
				Time.timeScale = 0;
			AudioListener.pause = true;
			AudioListener.volume = 0 ;
					Debug.Log("firstPopupachievment true");
					GUI.Label(new Rect(40, 200, 896, 271), "",PopUPBg);
					if (GUI.Button(new Rect(360, 350, 167,69), "",Great))
					{
						Time.timeScale = 1;
						if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
				AudioListener.pause = true;
				AudioListener.volume = 0;
			}
						coinAchievementPopup = false;
					}

					if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
			
					GUI.Label(new Rect(403, 369, 50, 50), "Great",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "Congratulations! You've unlocked an achievement",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "You've Collected 50 coins",textachievment);
				}
				if(PlayerPrefs.GetInt("SpanishLang") == 1)
				{
					GUI.Label(new Rect(369, 369, 50, 50), "EXCELENTE",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "¡Felicitaciones! ¡Has desbloqueado un logro",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Ha reunido 50 monedas",textachievment);
				}
				if(PlayerPrefs.GetInt("Portugues") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "GRANDE",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "Parabéns! Você destravou uma conquista",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Você coletou 50 moedas",textachievment);
				}
			}
			
			// Same popup flow, for 50 lance strikes.
			if(lanceAchievementPopup)
				{
				Time.timeScale = 0;
			AudioListener.pause = true;
			AudioListener.volume = 0 ;
					Debug.Log("firstPopupachievment true");
					GUI.Label(new Rect(40, 200, 896, 271), "",PopUPBg);
					if (GUI.Button(new Rect(360, 350, 167,69), "",Great))
					{
						Time.timeScale = 1;
						if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
				AudioListener.pause = true;
				AudioListener.volume = 0;
			}
						lanceAchievementPopup = false;
					}

					if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
				
					GUI.Label(new Rect(403, 369, 50, 50), "Great",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "Congratulations! You've unlocked an achievement",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "You've  Achieved 50 lance strikes",textachievment);
				}
				if(PlayerPrefs.GetInt("SpanishLang") == 1)
				{
					GUI.Label(new Rect(369, 369, 50, 50), "EXCELENTE",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "¡Felicitaciones! ¡Has desbloqueado un logro ",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), " Has logrado 50 golpes de lanza",textachievment);
				}
				if(PlayerPrefs.GetInt("Portugues") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "GRANDE",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "Parabéns! Você destravou uma conquista",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Já conseguiu 50 lance greves",textachievment);
				}
			}
			
			// Same popup flow, for the bull-down achievement.
			if(bullDownAchievementPopup)
				{
				Time.timeScale = 0;
			AudioListener.pause = true;
			AudioListener.volume = 0 ;
					Debug.Log("firstPopupachievment true");
					GUI.Label(new Rect(40, 200, 896, 271), "",PopUPBg);
					if (GUI.Button(new Rect(360, 350, 167,69), "",Great))
					{
						Time.timeScale = 1;
						if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
				AudioListener.pause = false;
				AudioListener.volume = 1;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
				AudioListener.pause = true;
				AudioListener.volume = 0;
			}
						bullDownAchievementPopup = false;
					}

					if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "Great",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "Congratulations! You've unlocked an achievement",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "You've Took down all the bulls",textachievment);
				}
				if(PlayerPrefs.GetInt("SpanishLang") == 1)
				{
					GUI.Label(new Rect(369, 369, 50, 50), "EXCELENTE",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "¡Felicitaciones! ¡Has desbloqueado un logro",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Usted ha tomado abajo de todos los toros",textachievment);
				}
				if(PlayerPrefs.GetInt("Portugues") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "GRANDE",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "Parabéns! Você destravou uma conquista",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Você já pegou todos os touros",textachievment);
				}
			}
			
			// The all-levels popup waits until the level has ended, so it appears over the finish
			// rather than mid-play. While it is pending, the else branch below does not draw the
			// clear screen. Its Great button opens the game clear or level clear screen directly.
			if(allLevelsAchievementPopup && (RightColliderScript.LanceCollectedFlag || RightColliderScript.gameClear))
				{
				Time.timeScale = 0;
			AudioListener.pause = true;
			AudioListener.volume = 0 ;
					Debug.Log("firstPopupachievment true");
					GUI.Label(new Rect(40, 200, 896, 271), "",PopUPBg);
					if (GUI.Button(new Rect(360, 350, 167,69), "",Great))
					{
						Time.timeScale = 1;
						// Picks the follow-up screen by how the level ended; a game clear takes
						// precedence over a lance-collected clear.
						if (RightColliderScript.gameClear) 
						{
							gameClear();
						}
						else
						{
						LevelClear();
						}

						if (PlayerPrefs.GetInt ("SoundVal") == 1) {
							MainMenuScript.MusicFlag = false;
							AudioListener.pause = false;
							AudioListener.volume = 1;
						}
						if (PlayerPrefs.GetInt ("SoundVal") == 0) {
							MainMenuScript.MusicFlag = true;
							AudioListener.pause = true;
							AudioListener.volume = 0;
						}
						allLevelsAchievementPopup = false;
					}

					if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "Great",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "Congratulations! You've unlocked an achievement",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "You've Completed all levels.",textachievment);
				}
				if(PlayerPrefs.GetInt("SpanishLang") == 1)
				{
					GUI.Label(new Rect(369, 369, 50, 50), "EXCELENTE",GreatStyle);
					GUI.Label(new Rect(150, 240, 50, 50), "¡Felicitaciones! ¡Has desbloqueado un logro",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Que haya completado todos los niveles",textachievment);
				}
				if(PlayerPrefs.GetInt("Portugues") == 1)
				{
					GUI.Label(new Rect(403, 369, 50, 50), "GRANDE",GreatStyle);

					GUI.Label(new Rect(150, 240, 50, 50), "Parabéns! Você destravou uma conquista",textfont);
					GUI.Label(new Rect(270, 300, 50, 50), "Você completou todos os níveis",textachievment);
				
			}
			
			}
			else if(RightColliderScript.LanceCollectedFlag  && !callPollJoy)
			{
				Time.timeScale = 0;
				if(RightColliderScript.gameClear)
				{
					gameClear();
				}
				else
				{
					LevelClear();
				}
      		}
			// The game-clear screen waits until no achievement popup is pending, so any popup
			// raised by this level is seen first.
			if(RightColliderScript.gameClear && !evadeAchievementPopup && !coinAchievementPopup && !lanceAchievementPopup && !bullDownAchievementPopup && !allLevelsAchievementPopup)
      		{        
         		gameClear();
      		}
			
			// ShowPollJoy runs on each pass while callPollJoy is set and the device reports a
			// network. Offline, the poll waits.
			if(callPollJoy && Application.internetReachability != NetworkReachability.NotReachable)
			{
				ShowPollJoy();
			}
			//LOGIC FOR PAUSE MENU
			
			if(MoveBullScript.SharedInstance.isPause && !showMainMenuQuit)
			{
				PausePopup();
			}
			// MusicFlag is recomputed from SoundVal on each pass. A mute change made in the
			// settings panel therefore reaches scripts that read MusicFlag by the next pass.
			if (PlayerPrefs.GetInt ("SoundVal") == 1) {
				MainMenuScript.MusicFlag = false;
			}
			if (PlayerPrefs.GetInt ("SoundVal") == 0) {
				MainMenuScript.MusicFlag = true;
			}

			// In-game settings panel opened from the pause menu: sound toggle, tap/swipe slider,
			// language radio buttons and a close button.
			if(settingInFlag)
			{Debug.Log("Setting Level>>>");
				GUI.Label(new Rect(263,117,500,501), "",SettingBaseIngame);				
				
				if(MainMenuScript.MusicFlag){
					MusicBox.normal.background=Resources.Load("Texture/settings popup/Mute") as Texture2D;
					if(GUI.Button(new Rect(499, 255, 39, 39), "",MusicBox)) 
					{
						PlayerPrefs.SetInt ("SoundVal", 1);
						MainMenuScript.sval = PlayerPrefs.GetInt ("SoundVal");
					}
						
				}
				else{
					MusicBox.normal.background=Resources.Load("Texture/settings popup/MusicBox") as Texture2D;
					
				}
				
				if(GUI.Button(new Rect(499, 255, 39, 39), "",MusicBox))
				{
					PlayerPrefs.SetInt ("SoundVal", 0) ;
					MainMenuScript.sval = PlayerPrefs.GetInt ("SoundVal");
				}
				
			
			
			
			// Turns the slider into a two-position switch. A value of 5 or less is stored as 0
			// (tap control, swipe trail off) and anything above 5 as 10 (swipe). Example: dragging
			// to 6.2 stores 10, and the next pass draws the thumb at 10. HVal is written on each
			// pass while the panel is open.
			if(MainMenuScript.hSbarValue <=5f)
			{
				MoveBullScript.isAllowSwipeTrail = false;
				MainMenuScript.SwipeFlag=false;
				PlayerPrefs.SetInt("HVal",0);
				MainMenuScript.TapFlag=true;
				MainMenuScript.hSbarValue=PlayerPrefs.GetInt("HVal");
			}
			else{
				
				PlayerPrefs.SetInt("HVal",10);
				MainMenuScript.hSbarValue=PlayerPrefs.GetInt("HVal");
				
			}
			
			// The value returned by the slider is snapped and saved on the next pass, by the block
			// above.
			MainMenuScript.hSbarValue = GUI.HorizontalSlider(new Rect(484,210,100,30),MainMenuScript.hSbarValue,0.0f,10.0f,Scrollbase,Scrollbar);
				
			// The close button does three things. It logs the chosen language as an analytics
			// event (indexes 0-2 only) and turns swipe back on when the slider is at 5 or more. It
			// also restores the tutorial arrow flashes at the matching tutorial step. SwipeFlag is
			// raised 0.2 s later through Invoke rather than at once.
			if(GUI.Button(new Rect(729, 102, 60, 63), "",CloseButton)) {
					if(currentIndex==0) {
						
						FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
						Debug.Log("index="+currentIndex);
						FlurryAndroid.logEvent("English Language Selected");
						FlurryAndroid.onEndSession();
					}
					if(currentIndex==1) {
						FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
						Debug.Log("index="+currentIndex);
						FlurryAndroid.logEvent("Spanish Language Selected");
						FlurryAndroid.onEndSession();
					}
					if(currentIndex==2) {
						FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
						Debug.Log("index="+currentIndex);
						FlurryAndroid.logEvent("Portuguese Language Selected");
						FlurryAndroid.onEndSession();
					}
					if(MainMenuScript.hSbarValue >=5f)
					{
						MoveBullScript.isAllowSwipeTrail = true;
						MainMenuScript.TapFlag = false;	
						Invoke("swipeFlag",0.2f);
					}
					// The arrows flash again when tempTutorial is 0 and both the swipe prompt and
					// the tap prompt are active on the bull script.
					if(MoveBullScript.SharedInstance.tempTutorial == 0 && MoveBullScript.SharedInstance.swipeLeftRight && MoveBullScript.SharedInstance.txtTaptoPoke)
					{
						MoveBullScript.SharedInstance.leftArwFlash=true;
						MoveBullScript.SharedInstance.rightArwFlash=true;
					}
					MainMenuScript.hSbarValue=PlayerPrefs.GetInt("HVal");
				settingInFlag = false;
				}
				// Radio group. Each entry draws the empty radio image, and an unselected entry
				// also gets an invisible toggle over it. A click selects that entry, which then
				// draws the filled image, becomes currentIndex and clears the rest. A selected
				// entry gets no toggle, so clicking it again cannot clear the choice.
				for(int i = 0; i < buttonList.Length; i ++)
				{
					GUI.DrawTexture(new Rect (556, (i*38) + 403, 35, 35), Radio1);
					
					Debug.Log("sssssss");
					toggleBtn = buttonList[i];
					if(!toggleBtn.isSelected)
					{
						toggleBtn.isSelected=GUI.Toggle (toggleBtn.position, toggleBtn.isSelected, "", GUIStyle.none);
					}
					
					if(toggleBtn.isSelected)
					{
						GUI.DrawTexture(new Rect (556, (i*38) + 403, 35, 35), Radio2);
						currentIndex = i;
						resetOtherButtons(currentIndex);
						Debug.Log("currentIndex :"+currentIndex);
						
						
					}
					
				}

				// Writes the language flags for currentIndex on each pass while the panel is open,
				// with exactly one flag set to 1. The screens in this class pick their texts from
				// these keys. An index above 4 writes nothing.
				if(currentIndex==0){
					PlayerPrefs.SetInt ("EnglishLang", 1) ;
					PlayerPrefs.SetInt ("SpanishLang", 0) ;
					PlayerPrefs.SetInt ("Portugues", 0) ;
					PlayerPrefs.SetInt ("Russian", 0) ;
					PlayerPrefs.SetInt ("Turkish", 0) ;
					PlayerPrefs.SetInt ("currentIndex", 0) ;
					
				}else if(currentIndex==1){
					PlayerPrefs.SetInt ("SpanishLang", 1) ;
					PlayerPrefs.SetInt ("EnglishLang", 0) ;
					PlayerPrefs.SetInt ("Portugues", 0) ;
					PlayerPrefs.SetInt ("Russian", 0) ;
					PlayerPrefs.SetInt ("Turkish", 0) ;
					PlayerPrefs.SetInt ("currentIndex", 1) ;
				}else if(currentIndex==2){
					PlayerPrefs.SetInt ("Portugues", 1) ;
					PlayerPrefs.SetInt ("EnglishLang", 0) ;
					PlayerPrefs.SetInt ("SpanishLang", 0) ;
					PlayerPrefs.SetInt ("Russian", 0) ;
					PlayerPrefs.SetInt ("Turkish", 0) ;
					PlayerPrefs.SetInt ("currentIndex", 2) ;
					
				}else if(currentIndex==3){
					PlayerPrefs.SetInt ("Portugues", 0) ;
					PlayerPrefs.SetInt ("EnglishLang", 0) ;
					PlayerPrefs.SetInt ("SpanishLang", 0) ;
					PlayerPrefs.SetInt ("Russian", 0) ;
					PlayerPrefs.SetInt ("Turkish", 1) ;
					PlayerPrefs.SetInt ("currentIndex", 3) ;
					
				}else if(currentIndex==4){
					PlayerPrefs.SetInt ("Portugues", 0) ;
					PlayerPrefs.SetInt ("EnglishLang", 0) ;
					PlayerPrefs.SetInt ("SpanishLang", 0) ;
					PlayerPrefs.SetInt ("Turkish", 0) ;
					PlayerPrefs.SetInt ("Russian", 1) ;
					PlayerPrefs.SetInt ("currentIndex", 4) ;
					
				}
					
			
			}

			//LOGIC FOR MAIN MENU QUIT POPUP
			if(showMainMenuQuit)
			{
				 GUI.DrawTexture(new Rect(220,183,540,307), ExitPopupBG);
				if(GUI.Button(new Rect(500, 358, 227, 82), "", playOnBtnStyle))
				{
					showMainMenuQuit = false;
					AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
				}
				if(GUI.Button(new Rect(251, 358, 227, 82), "", ExitBtnStyle))
				{
					Time.timeScale =1;
					MoveBullScript.numberOfCoinsToAdd =0;
					HealTimeGUIScript.showLoading  =true;
    				MoveBullScript.movestate = MoveState.BLANK;
					PlayerScript.playerstate = PlayerState.STOP;
					PlayerAnimationScript.playerAnimState =PlayerAnimState.IDLE;
					AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
					if (PlayerPrefs.GetInt ("SoundVal") == 1) {
						MainMenuScript.MusicFlag = false;
						
					}
					if (PlayerPrefs.GetInt ("SoundVal") == 0) {
						MainMenuScript.MusicFlag = true;
						
					}
					MoveBullScript.isAllowSwipeTrail = false;
					// The held lance is retagged to LanceUntag and hidden before leaving; the
					// other exit buttons repeat this reset.
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceCount = 0;
					LanceCollisionScript.LanceTotal = 0;
					BarrelCollisionScript.Totallance =0;
					LanceCollisionScript.LanceFlag = false;
					
					// Level 1 also sets OnlyOnceTutorial, which the clear-screen buttons set for
					// every level.
					if(LevelSelection.levelNo==1)
					{
						PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					
					}
						RightColliderScript.deathflag=false;
						BarrelCollisionScript.LanceCollected = 0;
						Time.timeScale=1;
					MoveBullScript.SharedInstance.isPause = false;
					RightColliderScript.LanceCollectedFlag = false;
					MoveBullScript.inGameBackKeyPress = false;
					Application.LoadLevel("UI");
					showMainMenuQuit = false;
				}

				if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{

					GUI.Label(new Rect(279, 235, 100, 100), "Do you want to Quit the game",MoveStyle);
					GUI.Label(new Rect(397, 288, 100, 100), "the game?",MoveStyle);
     				GUI.Label(new Rect(557, 382, 100, 100), "Play on",movestyle1);
					GUI.Label(new Rect(282, 382, 100, 100), "End game",movestyle1);
				}
				
				if(PlayerPrefs.GetInt("SpanishLang") == 1){
				GUI.Label(new Rect(353, 242, 100, 100), "Qué quieres salir",MoveStyle);
				GUI.Label(new Rect(416, 295, 100, 100), "del juego?",MoveStyle);
				// A font size set here stays on the shared movestyle1 style, including for other
				// screens that draw with it.
				movestyle1.fontSize = 25;
     			GUI.Label(new Rect(562, 385, 100, 100), "jugar en",movestyle1);
     			GUI.Label(new Rect(315, 374, 100, 100), "final del",movestyle1);
				GUI.Label(new Rect(328, 401, 100, 100), "juego",movestyle1);
				}
				
				if(PlayerPrefs.GetInt("Portugues") == 1){
				GUI.Label(new Rect(357, 239, 100, 100), "que você quer sair",MoveStyle);
				GUI.Label(new Rect(427, 294, 100, 100), "do jogo ? ",MoveStyle);
     			GUI.Label(new Rect(546, 381, 100, 100), "jogar em",movestyle1);
     			GUI.Label(new Rect(280, 381, 100, 100), "jogo final",movestyle1);
				
				}
				
				
			}


			// Each fail screen is drawn while its MoveBullScript flag stays set; its buttons clear
			// the flag or load a new scene. The out-of-stamina case also freezes the clock, stops
			// the bull turning and idles the player on each pass.
			if(MoveBullScript.levelFailStabbedFlag)
			{
				LevelFailStabbed();
			}
			if(MoveBullScript.levelFailRingOutFlag)
			{
				LevelFailRingOut();
				
			}
			if(MoveBullScript.levelFailOutOfStaminaFlag)
			{
				Time.timeScale = 0;
				BullTarget.SharedInstance.rotateBull = false;
				PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
				LevelFaitOutOfStamina();
				
			}
        }
		
		/// <summary>
		/// Invoke target used by the settings close button to raise SwipeFlag after a short delay.
		/// </summary>
		private void swipeFlag()
		{
			MainMenuScript.SwipeFlag = true;
		}
		/// <summary>
		/// Game-clear screen, drawn on each pass while gameClear is set. It mutes the camera and
		/// shield sounds, dims the scene and shows the localized banner. Only English, Spanish and
		/// Portuguese have a banner texture. OK sets Okclear, and from the next pass OnGUI shows
		/// LevelClearAfterGameClear instead.
		/// </summary>
		private void gameClear() 
		{
		GameObject.Find("Camera").audio.mute = true;
		GameObject.Find("ShieldSound").audio.mute = true;
		GUI.DrawTexture(new Rect(0,0,960,640), blackScreen);
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
      		GUI.DrawTexture(new Rect(252,184,492,330), GameClear);
			}
			if(PlayerPrefs.GetInt("SpanishLang") == 1)
			{
			GUI.DrawTexture(new Rect(252,184,492,330), GameClearSpanish);
			}
			
			if(PlayerPrefs.GetInt("Portugues") == 1)
			{
			GUI.DrawTexture(new Rect(252,184,492,330), GameClearPortuguese);
			}
      		if(GUI.Button(new Rect(448,407,113,61), "",OkBtnStyle))
      		{
        
        		Okclear=true;
      		}
		
		}
		/// <summary>
		/// Moves the coins counted by SilverCoinRotate into SilverCoinBalance and zeroes the source
		/// so they are not counted twice. It then adds that balance to TotalSilverCoinBalance.
		/// Example: 25 coins collected with a stored total of 300 leaves a balance of 25 and a
		/// total of 325.
		/// </summary>
		void CalculateCoinBalance()
		{
			PlayerPrefs.SetInt("SilverCoinBalance",SilverCoinRotate.silverCoinBalance);
			SilverCoinRotate.silverCoinBalance = 0;
			coins = PlayerPrefs.GetInt("SilverCoinBalance");
			totalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
			totalCoins = totalCoins + coins;
			PlayerPrefs.SetInt("TotalSilverCoinBalance", totalCoins);
		}
		
		//LOADING STYLES
		private void LoadExitPopupResources()
		{
			if(ExitPopupBG == null)
			{
				ExitPopupBG = (Texture2D)Resources.Load("Texture/Exit/ExitGame");
			}
			if(playOnBtnStyle == null)
			{
				playOnBtnStyle = new GUIStyle();
				playOnBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway");
 				playOnBtnStyle.active.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway_Disable");
			}
			
			if(ExitBtnStyle == null)
			{
				ExitBtnStyle = new GUIStyle();
				ExitBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway");
 				ExitBtnStyle.active.background = (Texture2D)Resources.Load("Texture/POPUP/Playanyway_Disable");
			}
		}
		
		/// <summary>
		/// Invoke target run 0.2 s after Resume. It sets the control flags from the slider value:
		/// tap at 5 or below, swipe above, clearing the opposite flag in both cases.
		/// </summary>
		void swipeval()
		{
			
			if(MainMenuScript.hSbarValue <=5f)
			{
				MoveBullScript.isAllowSwipeTrail = false;
				MainMenuScript.SwipeFlag=false;
				MainMenuScript.TapFlag = true;
			}
			else{
				MainMenuScript.SwipeFlag=true;
				MainMenuScript.TapFlag = false;
				
			}
		}
		/// <summary>
		/// Pause menu, drawn on each pass while isPause is set. On each pass it silences all audio
		/// and disables swipe trails; only Resume turns audio back on, from SoundVal. Spanish,
		/// Portuguese and Turkish titles set pauseTextStyle's font size to 28, and that size then
		/// stays on the shared style.
		/// </summary>
		void PausePopup()
		{
			AudioListener.pause = true;
			AudioListener.volume = 0 ;
 			MoveBullScript.isAllowSwipeTrail = false;
			GUI.DrawTexture(new Rect(180,101,628,407), PauseBG);
			GUI.DrawTexture(new Rect(163,206,325,172),PauseBull);
			
			if(PlayerPrefs.GetInt("EnglishLang")==1)
			{
			GUI.Label(new Rect(498,171,800,500), "YOU'VE   PAUSED ! ?", pauseTextStyle);
			GUI.Label(new Rect(474,260,800,500), " BULL  IS  WAITING. . .", pauseTextStyle);
			}
			else if(PlayerPrefs.GetInt("SpanishLang")==1)
			{
			pauseTextStyle.fontSize=28;
			GUI.Label(new Rect(498,171,800,500), "Has  una  pausa  ! ?", pauseTextStyle);
			GUI.Label(new Rect(458,260,800,500), "ELTORO ESTÁ ESPERANDO ...",pauseTextStyle);
			}
			else if(PlayerPrefs.GetInt("Portugues")==1)
			{
			pauseTextStyle.fontSize=28;
			GUI.Label(new Rect(470,171,800,500), "VOCÊ JÁ FEZ UMA PAUSA!?", pauseTextStyle);
			GUI.Label(new Rect(469,260,800,500), "TOURO ESTÁ ESPERANDO...",pauseTextStyle);			
			}
			else if(PlayerPrefs.GetInt("Turkish")==1)
			{
			pauseTextStyle.fontSize=28;
			GUI.Label(new Rect(523,177,800,500), "DURAKSATTIN.", pauseTextStyle);
			GUI.Label(new Rect(514,262,800,500), "BOĞA BEKLİYOR….", pauseTextStyle);
				
			}
			if(PlayerPrefs.GetInt("Russian")==1)
			{
			
			GUI.Label(new Rect(464,185,800,500), " Вы остановилась !?", pauseTextStyle);
			GUI.Label(new Rect(518,253,800,500), " Бык ЖДЕТ ....", pauseTextStyle);
				
			}
			if(!settingInFlag)
			{
			if(GUI.Button(new Rect(578,352,91,89), "", SettingButton))
			{
				Debug.Log("SEtting>>");
				
				// Opening settings preselects the saved language. The currentIndex key is read (0
				// when missing) and used as an index into buttonList, so the stored value must
				// stay below the list's length.
				resetOtherButtons(PlayerPrefs.GetInt("currentIndex"));
           		toggleBtn = buttonList[PlayerPrefs.GetInt("currentIndex")];
           		toggleBtn.isSelected = true;
           		AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
           		settingInFlag = true;
				
			}
      		if(GUI.Button(new Rect(467,355,88,86), "", ResumeStyle))
      		{
				
				// Resume restarts the countdown from 0, and OnGUI then shows 3-2-1 and restores
				// Time.timeScale at count 320. The bull script's pause flag is cleared here, and
				// swipeval sets the control flags 0.2 s later.
				tmCount=0;
				startCount = true;
        		AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
				Invoke("swipeval",0.2f);
				GameObject.Find("Buttonselect").audio.Play(); 
      			if (PlayerPrefs.GetInt ("SoundVal") == 1) {
					MainMenuScript.MusicFlag = false;
					AudioListener.pause = false;
					AudioListener.volume = 1;
				}
				if (PlayerPrefs.GetInt ("SoundVal") == 0) {
					MainMenuScript.MusicFlag = true;
					AudioListener.pause = true;
					AudioListener.volume = 0;
				}

				MoveBullScript.inGameBackKeyPress = false;
      			MoveBullScript.SharedInstance.isPause = false;
      		}
      
      		// The menu button only opens the quit confirmation; leaving the level happens from
      		// there.
      		if(GUI.Button(new Rect(690,355,87,85), "", levelSelBtnStyle))
      		{
				showMainMenuQuit = true;
				AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
			
				
      		}
			}
			else
			{
				// While the settings panel is open, the three buttons are drawn disabled in the
				// same places. The pause layout keeps its look but ignores clicks. GUI.enabled is
				// then restored so later controls stay active.
				GUI.enabled=false;
		    	GUI.Button(new Rect(578,352,91,89), "", SettingButton);
      		GUI.Button(new Rect(467,355,88,86), "", ResumeStyle);
      		GUI.Button(new Rect(690,355,87,85), "", levelSelBtnStyle);
				GUI.enabled=true;
			}
			
		}
		
		/// <summary>
		/// Lazily loads the textures and button styles for the clear, game clear and pause screens;
		/// each field is loaded only when null.
		/// </summary>
		private void LoadLevelClearResources()
		{
			if(blackScreen == null)
			{
				blackScreen = (Texture2D)Resources.Load("Texture/LevelClear/black80");
			}
			if(PauseBG == null)
			{
				PauseBG = (Texture2D)Resources.Load("Texture/Pause screen/PauseScreen");
			}
		
			if(GameClear == null)
			{
				GameClear = (Texture2D)Resources.Load("Texture/LevelClear/Base");
			}
			if(GameClearSpanish == null)
			{
				GameClearSpanish = (Texture2D)Resources.Load("Texture/LevelClear/Base_Spanish");
			}
			if(GameClearPortuguese == null)
			{
				GameClearPortuguese = (Texture2D)Resources.Load("Texture/LevelClear/Base_Porguease");
			}
			if(OkBtnStyle==null)
			{
				OkBtnStyle=new GUIStyle();
				OkBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/POPUP/Ok_Normal");
				OkBtnStyle.active.background =	(Texture2D)Resources.Load("Texture/POPUP/Ok_Click");
			}
				
			
			// Picks the pause-menu bull image from MoveBullScript's GetRandom. Values 0-4 map to
			// five images; any other value leaves PauseBull null. The choice is made once, in
			// Start, so it reflects GetRandom at that moment.
			if(PauseBull == null)
			{
			if(MoveBullScript.SharedInstance.GetRandom==0)
				{
				PauseBull = (Texture2D)Resources.Load("Texture/bull description/Brown");
				}
			if(MoveBullScript.SharedInstance.GetRandom==1)
				{
				PauseBull = (Texture2D)Resources.Load("Texture/bull description/Black");
				}	
			if(MoveBullScript.SharedInstance.GetRandom==2)
				{
				PauseBull = (Texture2D)Resources.Load("Texture/bull description/White");
				}
			if(MoveBullScript.SharedInstance.GetRandom==3)
				{
				PauseBull = (Texture2D)Resources.Load("Texture/bull description/blacknwhite");
				}
			if(MoveBullScript.SharedInstance.GetRandom==4)
				{
				PauseBull = (Texture2D)Resources.Load("Texture/bull description/RedBull");
				}
			}
			if(levelBG == null)
			{
				levelBG = (Texture2D)Resources.Load("Texture/level clear screeens/LevelClear");
			}
			if(congratsTexture == null)
			{
				congratsTexture = (Texture2D)Resources.Load("Texture/LevelClear/levelcleared_text");
			}
			
			if(replayBtnStyle == null)
			{
				replayBtnStyle = new GUIStyle();
				replayBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/LevelClear/replay_button");
				replayBtnStyle.active.background = (Texture2D)Resources.Load("Texture/LevelClear/replay_buttonpress");
			}
			
			if(levelSelBtnStyle == null)
			{
				levelSelBtnStyle = new GUIStyle();
				levelSelBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/LevelClear/menu_button");
				levelSelBtnStyle.active.background = (Texture2D)Resources.Load("Texture/LevelClear/menu_buttonpress");
			}
			
			if(storeBtnStyle == null)
			{
				storeBtnStyle = new GUIStyle();
				storeBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/LevelClear/store_button");
				storeBtnStyle.active.background = (Texture2D)Resources.Load("Texture/LevelClear/store_buttonpress");
			}
			
			if(nextLevelBtnStyle == null)
			{
				nextLevelBtnStyle = new GUIStyle();
				nextLevelBtnStyle.normal.background = (Texture2D)Resources.Load("Texture/LevelClear/next_buttonp");
				nextLevelBtnStyle.active.background = (Texture2D)Resources.Load("Texture/LevelClear/next_buttonpress");
			}

			if(silverCoinCollected == null)
			{
				silverCoinCollected = (Texture2D)Resources.Load("Texture/LevelClear/coincollected_silver");
			}

			if(goldCoinCollected == null)
			{
				goldCoinCollected = (Texture2D)Resources.Load("Texture/LevelClear/coincollected_gold");
			}

			// Loaded only if the field is null. As a public field it may already hold a style from
			// the inspector, which is then kept.
			if(lblCoinStyle == null)
			{
				lblCoinStyle = new GUIStyle();
				lblCoinStyle.font = (Font)Resources.Load("Font/TOONISH");
			}

			if(HThealthBox == null)
			{
				HThealthBox = (Texture2D)Resources.Load("Texture/player/matador_grey");
			}
			if(HThealthBar == null)
			{
				HThealthBar = (Texture2D)Resources.Load("Texture/player/bullBar");
			}
			if(NumBox == null)
			{
				NumBox = (Texture2D)Resources.Load("Texture/POPUP/Num_Box");
			}
			
		}
		
		/// <summary>
		/// Same lazy pattern for the fail screens. The three button styles are public fields, so an
		/// inspector value, if present, is kept.
		/// </summary>
		private void LoadLevelFailResources()
		{
			if(stabbedTexture == null)
			{
				stabbedTexture = (Texture2D)Resources.Load("Texture/level clear screeens/Level_Failed");
			}
			if(ringOutTexture == null)
			{
				ringOutTexture = (Texture2D)Resources.Load("Texture/level clear screeens/RingOut");
			}
			if(staminaTexture == null)
			{
				staminaTexture = (Texture2D)Resources.Load("Texture/LevelFail/levelfail2_text");
			}
			if(healthRefillBtn == null)
			{
				healthRefillBtn = new GUIStyle();
				healthRefillBtn.normal.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail3_button");
				healthRefillBtn.active.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail3_buttonpress");
			}
			
			if(staminaRefillBtn == null)
			{
				staminaRefillBtn = new GUIStyle();
				staminaRefillBtn.normal.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail2_button");
				staminaRefillBtn.active.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail2_buttonpress");
			}
			
			if(ringOutContBtn == null)
			{
				ringOutContBtn = new GUIStyle();
				ringOutContBtn.normal.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail1_button");
				ringOutContBtn.active.background = (Texture2D)Resources.Load("Texture/LevelFail/levelfail1_buttonpress");
			}
		}
		
		
		
		/// <summary>
		/// This sets the health bar width from a 141-pixel full bar. Example: with a base of 200
		/// and a current value of 150, the scale is 141/200 = 0.705 and the width is 105.75.
		/// Because the base is a float, 141/base is a float division. A base of 0 gives an
		/// infinite scale.
		/// </summary>
		void CalculateHealth()
		{
			
			// Called inside each result screen's one-time block, so a health change after that
			// first pass does not move the drawn bar.
			float barScale = 141/HeroHealth.currentBaseHealthOfPlayer;
			HTbarwidh =  HeroHealth.currentHealthOfPlayer * barScale;
		}
		/// <summary>
		/// Clears the poll manager's ready flag, turns automatic showing off and asks Polljoy to
		/// show the poll. OnGUI keeps calling this while callPollJoy is set and the device is
		/// online.
		/// </summary>
		void ShowPollJoy()
		{
				LasStandPollyJoy_Manager.SharedInstance.isPollReadyToshow=false;
				Polljoy.AutoShowPoll = false;
				Polljoy.showPoll ();
		}
		/// <summary>
		/// Requests an interstitial when none is ready, then calls display in the same step.
		/// </summary>
		void ShowFullScreenAd()
		{
				if(!AdMobAndroid.isInterstitalReady())
				{
					AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
				}
				AdMobAndroid.displayInterstital();
		}
		
		/// <summary>
		/// Reward effect prefab. The clear screens spawn it once per scene. Unity names the copy
		/// "CoinReward(Clone)", and that name is how the exit buttons find and destroy it.
		/// </summary>
		public Transform CoinReward;
		/// <summary>
		/// Set by LevelClear on levels 5 and 15 when a poll is ready and the device is online.
		/// While it is set, the clear screen is not drawn and ShowPollJoy runs instead.
		/// </summary>
		public static bool callPollJoy;
		/// <summary>
		/// Achievement popup flags, raised by the checks in OnGUI and cleared by each popup's Great
		/// button. Being static, a raised flag would also outlive a scene load.
		/// </summary>
		public static bool evadeAchievementPopup;
		public static bool coinAchievementPopup;
		public static bool lanceAchievementPopup;
		public static bool bullDownAchievementPopup;
		public static bool allLevelsAchievementPopup;
		/// <summary>
		/// Set by the OK button of the game-clear screen and cleared by the exit buttons of
		/// LevelClearAfterGameClear. Being static, it must be cleared before a scene load, or the
		/// next level would open straight onto that screen.
		/// </summary>
		public	static bool Okclear;
		/// <summary>
		/// Level clear screen, redrawn on each pass. The first pass pays the level reward and runs
		/// the one-time block: post-clear extra, music, health bar and analytics. Later passes only
		/// draw the result and the replay, level-select and next-level buttons. The coin figure
		/// already includes the reward, since CoinRewardLevelwise runs before the first draw.
		/// </summary>
		void LevelClear()
		{
			GameObject.Find("Camera").audio.mute = true;
			
			GameObject.Find("ShieldSound").audio.mute = true;
			if(!giveCoinReward)
			{
				Instantiate(CoinReward);
				CoinRewardLevelwise();
				giveCoinReward = true;
			}
			if(!onlyOnceCalculateHeath)
			{



      		// The post-clear extra depends on the level number. Multiples of 4 (4, 8, 12...) save
      		// a Kiip moment. Levels 5 and 15 queue a poll, but only when online and one is ready. All other levels
      		// show a full-screen ad. Level 20 takes the Kiip branch.
      		if (LevelSelection.levelNo % 4 == 0) 
				{
					Kiip.saveMoment("Victory Over the Bull");
				}
				
			else if(LevelSelection.levelNo == 5 || LevelSelection.levelNo == 15)
				{
					// The poll needs both a network and a poll the manager marks as ready;
					// otherwise levels 5 and 15 get no extra at all. The reward clone is destroyed
					// here because the clear screen stops drawing once callPollJoy is set.
					if(Application.internetReachability != NetworkReachability.NotReachable && LasStandPollyJoy_Manager.SharedInstance.isPollReadyToshow)
					{
						Destroy(GameObject.Find("CoinReward(Clone)"));
						callPollJoy=true;
					}
					 
				}
      		else
				{
					ShowFullScreenAd();
				}
			
					PlayerPrefs.SetInt("onlyOnceReduceHealTime",0);
					
			// Switches the background source to the win clip and starts it looping if it is not
			// already playing.
			GameObject.Find("InGameBGSound").GetComponent<AudioSource>().audio.clip = Resources.Load("Sounds/gamewin") as  AudioClip;
			
			if(!GameObject.Find("InGameBGSound").audio.isPlaying){
				Debug.Log("ingamesound>>>><<<");
				GameObject.Find("InGameBGSound").audio.Play();
				GameObject.Find("InGameBGSound").audio.loop = true;
			}
			
			
			
			CalculateHealth();
			
			
			
			// Analytics go out in a short session of their own: start, log the clear and the move
			// count, end.
			FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
			FlurryAndroid.logEvent("Level"+LevelSelection.levelNo+"Clear");
			FlurryAndroid.logEvent("No of Moves to Clear level"+LevelSelection.levelNo+":"+PlayerScript.PlayerMove);
			FlurryAndroid.onEndSession();
					onlyOnceCalculateHeath = true;
			}
			MoveBullScript.isAllowSwipeTrail = false;
			BarrelCollisionScript.LanceCollected=0;

		
			// The full-screen dim is drawn first so the result panel lands on top of it.
			GUI.DrawTexture(new Rect(0,0,960,640), blackScreen);
			GUI.DrawTexture(new Rect(180,87,628,407), levelBG);
			// Language blocks. Each non-English block sets font sizes on the shared public styles,
			// and those sizes stay set for later screens that use the same styles.
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
			GUI.Label(new Rect(293,117,411,49), "",ContratsStyle);
			GUI.Label(new Rect(276,395,50,50), "Level Clear",Levelclearstyle);
			GUI.Label(new Rect(441,221,411,49), "Coins Earned:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "Moves:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			if(PlayerPrefs.GetInt("SpanishLang") == 1){
			Levelclearstyle.fontSize = 32;
			GUI.Label(new Rect(293,117,411,49), "",CongraspanishStyle);
     		GUI.Label(new Rect(297,395,50,50), "NIVEL COMPLETADO",Levelclearstyle);
     		GUI.Label(new Rect(360,222,411,49), "monedas ganadas:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "MOVIMIENTOS:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(PlayerPrefs.GetInt("Portugues") == 1){
			Levelclearstyle.fontSize = 32;
			GUI.Label(new Rect(293,117,411,49),"",CongraportuguesStyle); 
     		GUI.Label(new Rect(298,393,50,50), "NÍVEL CLARO",Levelclearstyle);
     		GUI.Label(new Rect(360,221,411,49), "moedas ganhas:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "MOVIMENTOS:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			
			if(PlayerPrefs.GetInt("Turkish") == 1){
			Levelclearstyle.fontSize = 32;
			Coinnamestyle.fontSize=30;
			GUI.Label(new Rect(408,132,200,49),"",CongratsTurkishStyle); 
     		GUI.Label(new Rect(295,395,50,50), "SEVİYE  ATLA",Levelclearstyle);
     		GUI.Label(new Rect(358,223,411,49), "TOPLANAN KURUŞLAR:",Coinnamestyle);
			GUI.Label(new Rect(447,293,411,49), "HAREKETLER:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(PlayerPrefs.GetInt("Russian") == 1){
			GUI.Label(new Rect(348,116,307,50),"",CongratsRussianStyle);
			Levelclearstyle.fontSize = 28;
     		GUI.Label(new Rect(302,395,50,50), "Уровень закончен",Levelclearstyle);
     		GUI.Label(new Rect(383,218,411,49), "Монеты собран :",Coinnamestyle);
			GUI.Label(new Rect(487,287,411,49), "попытки :",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			
			}
			
			if(!PlayerPrefs.HasKey("SilverCoinBalance"))
			{
				PlayerPrefs.SetInt("SilverCoinBalance",0);
			}
			// The figure shown is the stored balance, which already includes the level reward.
			GUI.Label(new Rect(695,226,20,20), ""+PlayerPrefs.GetInt("SilverCoinBalance"),lblCoinStyle);
			
			//NUMBER BOX
			GUI.DrawTexture(new Rect(456,377,222,75), HThealthBox);
				// The bar width comes from HTbarwidh, so the bar shows health as it was when the
				// one-time block ran.
				GUI.DrawTexture(new Rect(530,400,HTbarwidh, 17), HThealthBar);
				GUI.DrawTexture(new Rect(527,422,153,27), NumBox);
			
			GUI.Label(new Rect(578,428,20,20), ""+HeroHealth.currentHealthOfPlayer, lblNumLeftStyle);
			GUI.Label(new Rect(602,427,20,20), "/"+HeroHealth.currentBaseHealthOfPlayer,lblNumRightStyle);
			
			// The buttons are live only while neither heal-time popup is raised. A button that
			// calls CheckHealth can raise one. The buttons then draw disabled from the next pass,
			// and the scene load inside CheckLevelNo is skipped.
			if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
			{
      			if(GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle))
      			{
					// Replay discards the level's balance and unlocks the next level. When levelNo
					// is at or past the Levels key, Levels becomes levelNo + 1. Example: replaying
					// level 7 with Levels at 7 stores 8.
					PlayerPrefs.SetInt("SilverCoinBalance",0);
					Destroy(GameObject.Find("CoinReward(Clone)"));
        			IdleAnimationSCript.mapoff = false;
					MoveBullScript.numberOfCoinsToAdd = 0;
					HealTimeGUIScript.showLoading  =true;
					if(LevelSelection.levelNo >= PlayerPrefs.GetInt("Levels"))
					{
						Debug.Log("LevelNum>>>"+LevelSelection.LevelNumber);
      					PlayerPrefs.SetInt("Levels", LevelSelection.levelNo+1); 
					}
			
					GameObject.Find("Buttonselect").audio.Play(); 
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceTotal = 0;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					RightColliderScript.deathflag=false;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Time.timeScale = 1;
					Destroy(GameObject.Find("BullCry(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
					Time.timeScale = 1;
	
					// CheckHealth runs before CheckLevelNo so a low-health popup can stop the
					// scene load. With no popup raised, CheckLevelNo sets the flag count and loads
					// InGame.
					CheckHealth();
					CheckLevelNo();
					if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
					{
						Destroy(GameObject.Find("CoinReward(Clone)"));
						Application.LoadLevel("InGame");
					}
			
      			}

				if(GUI.Button(new Rect(460,511,87,85), "", levelSelBtnStyle))
      			{
					Destroy(GameObject.Find("CoinReward(Clone)"));
        			IdleAnimationSCript.mapoff = false;
					MoveBullScript.numberOfCoinsToAdd = 0;
					// Level select advances LevelNumber and stores it in Levels when it is at or
					// above the saved value. The static heal-time flags are cleared so they do not
					// carry into the level selection scene.
					LevelSelection.LevelNumber++;
					HealTimeGUIScript.showLoading  =true;
					if(LevelSelection.LevelNumber >= PlayerPrefs.GetInt("Levels"))
					{
						PlayerPrefs.SetInt("Levels", LevelSelection.LevelNumber);
					}
				
					GameObject.Find("Buttonselect").audio.Play(); 
      				MoveBullScript.isAllowSwipeTrail = false;
					onlyOnceCalculateHeath = false;
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
      				GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceTotal = 0;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					RightColliderScript.deathflag=false;
					Time.timeScale=1;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Destroy(GameObject.Find("BullCry(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
					MoveBullScript.levelClearFlag = false;
					RightColliderScript.LanceCollectedFlag = false;
					LevelSelection.healTimePopup1 = false;
					LevelSelection.healTimePopup2 = false;
					
					Debug.Log(" guiscriptlevel clear flag="+MoveBullScript.levelClearFlag);
					Application.LoadLevel("LevelSelection");
      			}
      
      			// Next level advances both levelNo and LevelNumber, unlocks the new LevelNumber
      			// and lets CheckLevelNo load it. Example: after clearing level 5, levelNo becomes
      			// 6 and CheckLevelNo gives it 3 flags. When CheckHealth raises a popup, the
      			// balance and lance flag are kept and no scene loads.
      			if(GUI.Button(new Rect(699,511, 87, 85), "", nextLevelBtnStyle))
      			{  
        			Destroy(GameObject.Find("CoinReward(Clone)"));
					IdleAnimationSCript.mapoff = false;
					onlyOnceCalculateHeath = false;
					MoveBullScript.numberOfCoinsToAdd = 0;
					HealTimeGUIScript.showLoading  =true;

					GameObject.Find("Buttonselect").audio.Play(); 
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceTotal = 0;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					Time.timeScale=1;
					PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					LanceCollisionScript.LanceTotal = 0;
					RightColliderScript.deathflag=false;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					LevelSelection.levelNo = LevelSelection.levelNo + 1;
					LevelSelection.LevelNumber++;
					
					if(LevelSelection.LevelNumber >= PlayerPrefs.GetInt("Levels"))
					{
						PlayerPrefs.SetInt("Levels", LevelSelection.LevelNumber);
					}
					CheckHealth();
					if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
					{
						PlayerPrefs.SetInt("SilverCoinBalance",0);
						
						RightColliderScript.LanceCollectedFlag = false;
						Destroy(GameObject.Find("CoinReward(Clone)"));
					}
					
					CheckLevelNo();
					Time.timeScale = 1;
					Destroy(GameObject.Find("BullCry(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
					MoveBullScript.leftBtnPress=false;
					MoveBullScript.rightBtnPress=false;
      			}
			}
			else
			{
				GUI.enabled=false;
      		GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle);
	  		GUI.Button(new Rect(460,511,87,85), "", levelSelBtnStyle);
      		GUI.Button(new Rect(699,511, 87, 85), "", nextLevelBtnStyle);
				GUI.enabled=true;
			}
			// Takes the stored total snapshot once per scene; see tempTotalCoins.
			if(!onlyOnceClearTotalCoins)
			{
			 
				tempTotalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
 				onlyOnceClearTotalCoins = true;
			}
		}

		/// <summary>
		/// Clear screen shown after the game-clear OK button. Unlike LevelClear, its one-time block
		/// always shows a full-screen ad and has no per-level extra. The reward is paid after the
		/// language labels are drawn. It has two live buttons, with level select placed where
		/// LevelClear puts next level.
		/// </summary>
		void LevelClearAfterGameClear()
		{
			GameObject.Find("Camera").audio.mute = true;
			if(!onlyOnceCalculateHeath)
			{
			GameObject.Find("InGameBGSound").GetComponent<AudioSource>().audio.clip = Resources.Load("Sounds/gamewin") as  AudioClip;
			if(!GameObject.Find("InGameBGSound").audio.isPlaying){
				Debug.Log("ingamesound>>>><<<");
				GameObject.Find("InGameBGSound").audio.Play();
				GameObject.Find("InGameBGSound").audio.loop = true;
			}
			CalculateHealth();
			FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
			FlurryAndroid.logEvent("Level"+LevelSelection.levelNo+"Clear");
			FlurryAndroid.logEvent("No of Moves to Clear level"+LevelSelection.levelNo+":"+PlayerScript.PlayerMove);
			FlurryAndroid.onEndSession();
			ShowFullScreenAd();
			onlyOnceCalculateHeath = true;
					
			}
			MoveBullScript.isAllowSwipeTrail = false;
			BarrelCollisionScript.LanceCollected=0;

		
			GUI.DrawTexture(new Rect(0,0,960,640), blackScreen);
			GUI.DrawTexture(new Rect(180,87,628,407), levelBG);
			if(PlayerPrefs.GetInt("EnglishLang") == 1  || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
			{
			GUI.Label(new Rect(293,117,411,49), "",ContratsStyle);
			GUI.Label(new Rect(276,395,50,50), "Level Clear",Levelclearstyle);
			GUI.Label(new Rect(441,221,411,49), "Coins Earned:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "Moves:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			if(PlayerPrefs.GetInt("SpanishLang") == 1){
			GUI.Label(new Rect(293,117,411,49), "",CongraspanishStyle);
     		GUI.Label(new Rect(297,395,50,50), "NIVEL COMPLETADO",Levelclearstyle);
     		GUI.Label(new Rect(360,222,411,49), "monedas ganadas:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "MOVIMIENTOS:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(PlayerPrefs.GetInt("Portugues") == 1){
			Levelclearstyle.fontSize = 32;
			GUI.Label(new Rect(293,117,411,49),"",CongraportuguesStyle); 
     		GUI.Label(new Rect(298,393,50,50), "NÍVEL CLARO",Levelclearstyle);
     		GUI.Label(new Rect(360,221,411,49), "moedas ganhas:",Coinnamestyle);
			GUI.Label(new Rect(447,288,411,49), "MOVIMENTOS:",movestyle1);
			GUI.Label(new Rect(703,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(!PlayerPrefs.HasKey("SilverCoinBalance"))
			{
				PlayerPrefs.SetInt("SilverCoinBalance",0);
			}
			if(!giveCoinReward)
			{
				Instantiate(CoinReward);
				CoinRewardLevelwise();
				giveCoinReward = true;
			}
			GUI.Label(new Rect(695,226,20,20), ""+PlayerPrefs.GetInt("SilverCoinBalance"),lblCoinStyle);
			
			GUI.DrawTexture(new Rect(456,377,222,75), HThealthBox);
			GUI.DrawTexture(new Rect(530,400,HTbarwidh, 17), HThealthBar);
			
			GUI.DrawTexture(new Rect(527,422,153,27), NumBox);
			GUI.Label(new Rect(578,428,20,20), ""+HeroHealth.currentHealthOfPlayer, lblNumLeftStyle);
			GUI.Label(new Rect(602,427,20,20), "/"+HeroHealth.currentBaseHealthOfPlayer,lblNumRightStyle);		
			if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
			{

      			if(GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle))

      			{
        			Destroy(GameObject.Find("CoinReward(Clone)"));
        			IdleAnimationSCript.mapoff = false;
					HealTimeGUIScript.showLoading  =true;
					// Replay here raises Levels to LevelNumber, rather than to levelNo + 1 as
					// LevelClear does.
					if(LevelSelection.LevelNumber >= PlayerPrefs.GetInt("Levels"))
					{
 						PlayerPrefs.SetInt("Levels", LevelSelection.LevelNumber);
					}
      				GameObject.Find("Buttonselect").audio.Play(); 
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceTotal = 0;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					RightColliderScript.deathflag=false;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Time.timeScale = 1;
					Destroy(GameObject.Find("BullCry(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					PlayerAnimationScript.playerAnimState =PlayerAnimState.IDLE;
					Time.timeScale = 1;
					onlyOnceCalculateHeath = false;
					CheckHealth();
					CheckLevelNo();
					if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
					{
						// Okclear is static and is cleared before loading; otherwise the reloaded
						// level would open straight onto this screen.
						Okclear=false;
						Application.LoadLevel("InGame");
					}
					
      			}

      			if(GUI.Button(new Rect(699,511, 87, 85), "", levelSelBtnStyle))

      			{     
        			Destroy(GameObject.Find("CoinReward(Clone)"));
        			IdleAnimationSCript.mapoff = false;
					// Clearing Okclear here also keeps the level selection scene from reopening
					// this screen when it returns to play.
					Okclear=false;
					LevelSelection.LevelNumber++;
					HealTimeGUIScript.showLoading  =true;
					if(LevelSelection.LevelNumber >= PlayerPrefs.GetInt("Levels"))
					{
						PlayerPrefs.SetInt("Levels", LevelSelection.LevelNumber);
					}
				
					GameObject.Find("Buttonselect").audio.Play(); 
      				MoveBullScript.isAllowSwipeTrail = false;
					onlyOnceCalculateHeath = false;
					
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceTotal = 0;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					PlayerPrefs.SetInt("OnlyOnceTutorial",1);
					RightColliderScript.deathflag=false;
					Time.timeScale=1;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Destroy(GameObject.Find("BullCry(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
					MoveBullScript.levelClearFlag = false;
					RightColliderScript.LanceCollectedFlag = false;
					LevelSelection.healTimePopup1 = false;
					LevelSelection.healTimePopup2 = false;
					
					Debug.Log(" guiscriptlevel clear flag="+MoveBullScript.levelClearFlag);
					Application.LoadLevel("LevelSelection");
      			}
			} 
			else
			{
				
				GUI.enabled=false;
      		GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle);
	  		GUI.Button(new Rect(460,511,87,85), "", levelSelBtnStyle);
      		GUI.Button(new Rect(699,511, 87, 85), "", nextLevelBtnStyle);
				GUI.enabled=true;
			}

			if(!onlyOnceClearTotalCoins)
			{
			 
				tempTotalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
 				onlyOnceClearTotalCoins = true;
			}
		}	

		/// <summary>
		/// Raises a heal-time popup when the player is below full health, choosing the popup by
		/// absolute health. Under 100 raises healTimePopup1, and 100 or more raises healTimePopup2.
		/// Example: 80 of 200 gives popup 1, 150 of 200 gives popup 2, and 200 of 200 raises
		/// neither. This method does not clear the flags; the level-select buttons do. It also
		/// resets onlyOnceHealTime so the heal-time screen runs its setup again.
		/// </summary>
		public void CheckHealth()
		{
			Debug.Log("in chkhelth");
			float currentHealth = HeroHealth.currentHealthOfPlayer;
			float currentBaseHealth = HeroHealth.currentBaseHealthOfPlayer;
			if(currentHealth <100 && currentHealth < currentBaseHealth)
			{
				HealTimeGUIScript.onlyOnceHealTime = false;
				LevelSelection.healTimePopup1 = true;
				Debug.Log("healtimepopup1");
			}
			else if(currentHealth >=100 && currentHealth < currentBaseHealth)
			{
				HealTimeGUIScript.onlyOnceHealTime = false;
				LevelSelection.healTimePopup2 = true;
				Debug.Log("healtimepopup2");
			}
		}
		
		private void CheckLevelNo()
		{
			// This table sets the flag count for the level being loaded: level 1 gets 1, levels
			// 2-5 get 2, 6-9 get 3, 10-15 get 4, 16-24 get 5, 25-40 get 6 and 41-45 get 7. Each
			// case loads the scene only while neither heal-time popup is raised. A level number
			// outside 1..45 changes nothing.
			switch(LevelSelection.levelNo)
			{
			case 1:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 1;
					LevelSelection.totalFlags = 1;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;

			case 2:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 2;
					LevelSelection.totalFlags = 2;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 3:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 2;
					LevelSelection.totalFlags = 2;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 4:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 2;
					LevelSelection.totalFlags = 2;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 5:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 2;
					LevelSelection.totalFlags = 2;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 6:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 3;
					LevelSelection.totalFlags = 3;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 7:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 3;
					LevelSelection.totalFlags = 3;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 8:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 3;
					LevelSelection.totalFlags = 3;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 9:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 3;
					LevelSelection.totalFlags = 3;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 10:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 11:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 12:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 13:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 14:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 15:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 4;
					LevelSelection.totalFlags = 4;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 16:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 17:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 18:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 19:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 20:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 21:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 22:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 23:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 24:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 5;
					LevelSelection.totalFlags = 5;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 25:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 26:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 27:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 28:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 29:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 30:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 31:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 32:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 33:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 34:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 35:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 36:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 37:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 38:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 39:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 40:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 6;
					LevelSelection.totalFlags = 6;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 41:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 7;
					LevelSelection.totalFlags = 7;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 42:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 7;
					LevelSelection.totalFlags = 7;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 43:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 7;
					LevelSelection.totalFlags = 7;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 44:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 7;
					LevelSelection.totalFlags = 7;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			case 45:
				if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
				{
					LevelSelection.flags = 7;
					LevelSelection.totalFlags = 7;
					LevelSelection.CheckDamageValue();
					Application.LoadLevel("InGame");
				}
				break;
			
			}
		}

		bool replayLevelFailStabPress;
		/// <summary>
		/// Stabbed fail screen. Its one-time block switches to the losing music, sizes the health
		/// bar and adds the level's SilverCoinBalance to TotalSilverCoinBalance, with no level
		/// reward. It also logs the failure and shows an ad. Example: 30 coins earned with a stored
		/// total of 500 stores 530.
		/// </summary>
		void LevelFailStabbed()
		{	
			// The camera and shield sounds are muted on each pass; the background source is
			// switched once, inside the block below.
			GameObject.Find("Camera").audio.mute = true;
			GameObject.Find("ShieldSound").audio.mute = true;
			if(!onlyOnceCalculateHeath)
			{
				Debug.Log("level fail");
					PlayerPrefs.SetInt("onlyOnceReduceHealTime",0);
        			GameObject.Find("InGameBGSound").GetComponent<AudioSource>().audio.clip = Resources.Load("Sounds/Game Loose Screen") as  AudioClip;
			
			if(!GameObject.Find("InGameBGSound").audio.isPlaying){
				Debug.Log("ingamesound>>>><<<");
				GameObject.Find("InGameBGSound").audio.Play();
				GameObject.Find("InGameBGSound").audio.loop = true;
			}
			CalculateHealth();
			
				int silverCoinBalance, totalSilverCoins;
				silverCoinBalance = PlayerPrefs.GetInt("SilverCoinBalance");
				totalSilverCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
				totalSilverCoins += silverCoinBalance;
				PlayerPrefs.SetInt("TotalSilverCoinBalance", totalSilverCoins);
					
			
			FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
			FlurryAndroid.logEvent("Level"+LevelSelection.levelNo+"Fail");
			FlurryAndroid.onEndSession();
					ShowFullScreenAd();
					onlyOnceCalculateHeath = true;
			}
			MoveBullScript.isAllowSwipeTrail = false;
			
			GUI.DrawTexture(new Rect(0,0,960,640), blackScreen);
			GUI.DrawTexture(new Rect(180,87,628,407), stabbedTexture);
			// Each language block sets the coin and move label sizes on the shared styles on each
			// pass. Those sizes are left on the styles for whichever screen uses them next.
			if(PlayerPrefs.GetInt("EnglishLang") == 1  )
			{	
				Coinnamestyle.fontSize = 33;
				movestyle1.fontSize = 33;
     			GUI.Label(new Rect(397,112,225,50), "",FailEnglishStyle);
				GUI.Label(new Rect(446,221,411,49), "Coins Earned:",Coinnamestyle);
				GUI.Label(new Rect(473,291,411,49), "Moves:",movestyle1);
				GUI.Label(new Rect(697,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			if(PlayerPrefs.GetInt("SpanishLang") == 1  )
			{
				Coinnamestyle.fontSize = 22;
				movestyle1.fontSize = 22;
				GUI.Label(new Rect(352,111,280,50), "",FailSpanishStyle);
				GUI.Label(new Rect(448,221,411,49), "monedas ganadas:",Coinnamestyle);
				GUI.Label(new Rect(451,286,411,49), "MOVIMIENTOS:",movestyle1);
				GUI.Label(new Rect(697,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(PlayerPrefs.GetInt("Portugues") == 1  )
			{
				Coinnamestyle.fontSize = 22;
				movestyle1.fontSize = 22;
				GUI.Label(new Rect(352,111,330,25), "",FailPortuguesStyle);
				GUI.Label(new Rect(448,221,411,49), "moedas ganhas:",Coinnamestyle);
				GUI.Label(new Rect(451,286,411,49), "MOVIMENTOS:",movestyle1);
				GUI.Label(new Rect(697,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			if(PlayerPrefs.GetInt("Turkish") == 1  )
			{
				Coinnamestyle.fontSize = 33;
				movestyle1.fontSize = 33;
				GUI.Label(new Rect(438,111,115,46), "",FailTurkishStyle);
				GUI.Label(new Rect(483,177,411,49), "TOPLANAN ",Coinnamestyle);
				GUI.Label(new Rect(468,220,411,49), "KURUŞLAR:",Coinnamestyle);
				
				GUI.Label(new Rect(451,286,411,49), "HAREKETLER:",movestyle1);
				GUI.Label(new Rect(697,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			if(PlayerPrefs.GetInt("Russian") == 1  )
			{
				Coinnamestyle.fontSize = 26;
				movestyle1.fontSize = 26;
				GUI.Label(new Rect(478,125,214,52), "",FailRussianStyle);
				GUI.Label(new Rect(449,224,411,49), "Монеты собран :",Coinnamestyle);
				GUI.Label(new Rect(528,291,411,49), "попытки :",movestyle1);
				GUI.Label(new Rect(697,291,50,50), ""+PlayerScript.PlayerMove,MoveStyle);
			}
			
			GUI.DrawTexture(new Rect(456,377,222,75), HThealthBox);
			GUI.DrawTexture(new Rect(530,400,HTbarwidh, 17), HThealthBar);
			GUI.DrawTexture(new Rect(527,422,153,27), NumBox);
			GUI.Label(new Rect(578,428,20,20), ""+HeroHealth.currentHealthOfPlayer, lblNumLeftStyle);
			GUI.Label(new Rect(602,427,20,20), "/"+HeroHealth.currentBaseHealthOfPlayer,lblNumRightStyle);

			if(!PlayerPrefs.HasKey("SilverCoinBalance"))
			{
				PlayerPrefs.SetInt("SilverCoinBalance",0);
			}
			GUI.Label(new Rect(695,226,20,20), ""+PlayerPrefs.GetInt("SilverCoinBalance"),lblCoinStyle);
			if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
			{
				// Replay keeps levelNo, so CheckLevelNo reloads the same level unless CheckHealth
				// raises a heal-time popup.
				if(GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle))
      			{
					HealTimeGUIScript.showLoading  =true;
						IdleAnimationSCript.mapoff = false;
						MoveBullScript.numberOfCoinsToAdd = 0;
      				GameObject.Find("Buttonselect").audio.Play(); 
					replayLevelFailStabPress = true;
        			GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceFlag = false;
					BarrelCollisionScript.Totallance =0;
					RightColliderScript.deathflag=false;
					LanceCollisionScript.LanceCount = 0;
					LanceCollisionScript.LanceTotal = 0;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					CheckHealth();
					CheckLevelNo();
      			}
			
      			if(GUI.Button(new Rect(699,511, 87, 85), "", levelSelBtnStyle))
      			{
					IdleAnimationSCript.mapoff = false;
						MoveBullScript.numberOfCoinsToAdd = 0;
					// Level select returns to page 1 of the level menu, or to page 2 for levels 32
					// to 44. Example: failing level 35 opens page 2, and failing level 45 opens
					// page 1.
					SwipeControlLevelSelection.currentMenu = 1;
					HealTimeGUIScript.showLoading  =true;
      				GameObject.Find("Buttonselect").audio.Play(); 
					onlyOnceCalculateHeath = false;
      				MoveBullScript.isAllowSwipeTrail = false;
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceFlag = false;
					LanceCollisionScript.LanceCount = 0;
					RightColliderScript.deathflag=false;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceTotal = 0;
					BarrelCollisionScript.Totallance =0;
					Time.timeScale=1;
					Destroy(GameObject.Find("BullTease(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					MoveBullScript.levelFailStabbedFlag = false;
					RightColliderScript.LanceCollectedFlag = false;
					LevelSelection.healTimePopup1 = false;
					LevelSelection.healTimePopup2 = false;
					if(LevelSelection.levelNo >31 && LevelSelection.levelNo < 45)
					{
						SwipeControlLevelSelection.currentMenu = 2;
					}
					Application.LoadLevel("LevelSelection");
      			}
			}
			else
			{
				GUI.enabled=false;
				GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle);
				GUI.Button(new Rect(699,511, 87, 85), "", levelSelBtnStyle);
				
				GUI.enabled=true;
			}
			if(!onlyOnceFailTotalCoins)
			{
			 
				tempTotalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
 				onlyOnceFailTotalCoins = true;
			}
		}
		
		
		/// <summary>
		/// Ring-out fail screen. Its one-time block only sizes the health bar, with no music
		/// change, coin total, analytics or ad. Its panel sits 14 units lower than the other result
		/// screens and places its own health box.
		/// </summary>
		private void LevelFailRingOut()
		{
			
			if(!onlyOnceCalculateHeath)
				{
					CalculateHealth();
					onlyOnceCalculateHeath = true;
				}
			MoveBullScript.isAllowSwipeTrail = false;
			
			GUI.DrawTexture(new Rect(0,0,960,640), blackScreen);
			GUI.DrawTexture(new Rect(180,101,628,407), ringOutTexture);
			
			GUI.Label(new Rect(348,320,50,50), ""+PlayerScript.PlayerMove, MoveStyle);
			
			
			if(!PlayerPrefs.HasKey("SilverCoinBalance"))
			{
				PlayerPrefs.SetInt("SilverCoinBalance",0);
			}
			GUI.Label(new Rect(525,257,20,20), ""+PlayerPrefs.GetInt("SilverCoinBalance"),lblCoinStyle);
			
			//NUMBER BOX
			GUI.DrawTexture(new Rect(224,364,222,75), HThealthBox);
			GUI.DrawTexture(new Rect(298,387,HTbarwidh, 17), HThealthBar);
			
			GUI.DrawTexture(new Rect(294,409,153,27), NumBox);
			GUI.Label(new Rect(330,415,20,20), ""+HeroHealth.currentHealthOfPlayer, lblNumLeftStyle);
			GUI.Label(new Rect(360,415,20,20), "/"+HeroHealth.currentBaseHealthOfPlayer,lblNumRightStyle);
			
			if(!LevelSelection.healTimePopup1 && !LevelSelection.healTimePopup2)
			{
				// Replay clears onlyOnceCalculateHeath first. The reload happens inside
				// CheckLevelNo, held back by a heal-time popup as on the other screens.
				if(GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle))
      			{
					onlyOnceCalculateHeath = false;
					GameObject.Find("Buttonselect").audio.Play(); 
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceFlag = false;
					LanceCollisionScript.LanceTotal = 0;
					BarrelCollisionScript.Totallance =0;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Time.timeScale = 1;
					MoveBullScript.movestate = MoveState.BLANK;
					RightColliderScript.LanceCollectedFlag = false;
					CheckHealth();
					CheckLevelNo();
				}
			
      			// Level select clears the ring-out flag and both heal-time flags before loading
      			// LevelSelection; all three are static and would otherwise carry over.
      			if(GUI.Button(new Rect(699,511, 87, 85), "", levelSelBtnStyle))
      			{
					onlyOnceCalculateHeath = false;
					GameObject.Find("Buttonselect").audio.Play(); 
      				MoveBullScript.isAllowSwipeTrail = false;
					GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
					GameObject.Find("lanceInhand").renderer.enabled=false;
					LanceCollisionScript.LanceFlag = false;
					RightColliderScript.deathflag=false;
					LanceCollisionScript.LanceTotal = 0;
					BarrelCollisionScript.Totallance =0;
					BarrelCollisionScript.LanceCollected = 0;
					LanceCollisionScript.LanceCount = 0;
					Time.timeScale=1;
					Destroy(GameObject.Find("BullTease(Clone)"));
					MoveBullScript.movestate = MoveState.BLANK;
					MoveBullScript.levelFailRingOutFlag = false;
					RightColliderScript.LanceCollectedFlag = false;
					LevelSelection.healTimePopup1 = false;
					LevelSelection.healTimePopup2 = false;
					Application.LoadLevel("LevelSelection");
      			}
			}
			else
			{
				GUI.enabled=false;
				GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle);
				GUI.Button(new Rect(699,511, 87, 85), "", levelSelBtnStyle);
				
				GUI.enabled=true;
			}
			if(!onlyOnceFailTotalCoins)
			{
			 
				tempTotalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
 				onlyOnceFailTotalCoins = true;
			}
		}
		
		/// <summary>
		/// Out-of-stamina screen. Unlike the other fail screens, it has no heal-time gate and no
		/// health box. Replay, level select and store leave through a scene load; the refill button
		/// resumes play in place.
		/// </summary>
		private void LevelFaitOutOfStamina()
		{
			GUI.DrawTexture(new Rect(180,101,628,407), levelBG);
			
      	if(GUI.Button(new Rect(211,511,87,85), "", replayBtnStyle))
      	{
				BarrelCollisionScript.LanceCollected = 0;
			Time.timeScale = 1;
			Destroy(GameObject.Find("BullTease(Clone)"));
			CheckLevelNo();
			// Replay sets stamina on the current HeroHealth instance to 10, clears the fail and
			// lance flags, then loads InGame.
			HeroHealth.SharedInstance.currentStamina = 10;
			MoveBullScript.movestate = MoveState.BLANK;
			MoveBullScript.levelFailOutOfStaminaFlag = false;
			RightColliderScript.LanceCollectedFlag = false;
			Debug.Log("stamina flag="+MoveBullScript.levelFailOutOfStaminaFlag);
			Application.LoadLevel("InGame");
			
			
      	}
      
      	if(GUI.Button(new Rect(400,511, 87, 85), "", levelSelBtnStyle))
      	{
				RightColliderScript.deathflag=false;
				BarrelCollisionScript.LanceCollected = 0;
			Time.timeScale = 1;
			Destroy(GameObject.Find("BullTease(Clone)"));
			MoveBullScript.levelFailOutOfStaminaFlag = false;
			Application.LoadLevel("LevelSelection");
      	}
      
		if(GUI.Button(new Rect(529,511, 87, 85), "", storeBtnStyle))
      	{
			Time.timeScale = 1;
			MoveBullScript.levelFailOutOfStaminaFlag = false;
			Application.LoadLevel("Store");
			
      	}
		// Refill resumes the level in place. It restarts time, removes the taunt clone, stops and
		// resets the bull, returns matador and bull to their start positions and rotations, idles
		// both, and sets stamina to 15 of 15. Clearing the fail flag is what stops OnGUI from
		// drawing this screen and refreezing the clock.
		if(GUI.Button(new Rect(699,511, 432, 70), "", staminaRefillBtn))
      	{
			Time.timeScale = 1;
			Destroy(GameObject.Find("BullTease(Clone)"));
			MoveBullScript.movestate = MoveState.BLANK;
			PlayerScript.playerstate = PlayerState.STOP;
			
			MoveBullScript.isBullReachedToTarget = false;
			GameObject.FindGameObjectWithTag("Bull").animation.Stop();
			BullAnimationScript.SharedInstance.InitializeFlag();
			GameObject.FindGameObjectWithTag("Metador").transform.position = new Vector3(-1.56f, 0f, 24.73051f);
			GameObject.FindGameObjectWithTag("Metador").transform.rotation = Quaternion.Euler(0, 180, 0);
			GameObject.FindGameObjectWithTag("Bull").transform.position = new Vector3(0f, 0f, -10f);
			GameObject.FindGameObjectWithTag("Bull").transform.rotation = Quaternion.Euler(0, 0, 0);
			PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BULLIDLE;
			HeroHealth.SharedInstance.totalStamina = 15;
			HeroHealth.SharedInstance.currentStamina = HeroHealth.SharedInstance.totalStamina;
			MoveBullScript.levelFailOutOfStaminaFlag = false;
			
      	}
		
		// Stored total snapshot, taken once as on the other fail screens.
		if(!onlyOnceFailTotalCoins)
			{
			 
				tempTotalCoins = PlayerPrefs.GetInt("TotalSilverCoinBalance");
 				onlyOnceFailTotalCoins = true;
			}
		}
	}
