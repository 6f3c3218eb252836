/*
 * Drives the bull through each pass of a bullfight level and draws the in-game screen. Update runs
 * a MoveState machine held in the static movestate field, moving the bull with MoveTowards toward
 * the target that each state names, and it eases the HUD bars toward their goal widths one pixel
 * per frame. OnGUI works on a 960×640 canvas scaled to the screen. It reads a tap or swipe while
 * the bull is within 19 units of the tap point, and a dodge in that window pays coins, cuts a
 * slice off the bull's health and adds a rage step through BullAILeft or BullAIRight.
 * OnCollisionEnter closes each pass: a dodge sends the bull past the matador to the left or right,
 * and a miss switches to ATTACK. Many static flags are shared with the player, animation and GUI
 * scripts, and a level-1 tutorial can overlay the whole flow.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Much of the state here is static, so other scripts can read and set it without a reference.
/// Instance members are reached through SharedInstance.
/// </summary>
public class MoveBullScript : MonoBehaviour {
	
    /// <summary>
    /// A helper transform placed on the bull and aimed at Target during a turn. The bull then eases
    /// its own rotation toward this transform's rotation.
    /// </summary>
    private Transform bullRotationOrbit;
    private Transform bullSmoothRotate;
    /// <summary>
    /// Activated only when the bull reaches the OriginalBullPos marker in OnCollisionEnter.
    /// </summary>
    public Transform EnableBoundryCollider;
	public static Transform FirstTarget;
	public static Transform SecondTarget;
    public static Transform ThirdTarget;
	/// <summary>
	/// The matador, found by the "Metador" tag. The turn states and OriginalBullPos aim the bull at
	/// it.
	/// </summary>
	public static Transform Target;
    /// <summary>
    /// The "BullRightTarget" object the bull runs to after a dodge. BullAIRight and BullAILeft move
    /// it to a right-side or left-side point, so it serves both directions.
    /// </summary>
    public static Transform BullFinalTarget;
	private GameObject TapPoint;
	private GameObject boundriesCollider;
    /// <summary>
    /// Units per second passed to MoveTowards. SpeedIncrement sets it from the level number, and a
    /// lance attack lowers it to 25 for three seconds.
    /// </summary>
    public float speed;
    /// <summary>
    /// Distance from the bull to TapPoint, recomputed in Update. A dodge counts only while 0 &lt;
    /// dist ≤ 19.
    /// </summary>
    public float dist;
    /// <summary>
    /// Distance from the bull to the matador, recomputed in Update next to dist.
    /// </summary>
    public float finalDist;
	private GUIStyle LeftArw;
	private GUIStyle RightArw;
	private GUIStyle pauseBtnstyle;
	private GUIStyle hudPlayBtnStyle;
	private GUIStyle hudlblStyle;
	private GUIStyle hudLevelLblStyle;

    private bool moveToFirstTarget;
    private bool moveToSecondTarget;
    private bool moveToThirdTarget;
    /// <summary>
    /// Set while the bull touches the TapPoint collider and cleared after each accepted dodge.
    /// </summary>
    private bool correctTap;
    private bool moveLeft;
    private bool moveRight;
    /// <summary>
    /// These record the side of the last accepted dodge. OnCollisionEnter reads them to choose
    /// between running past the matador and attacking.
    /// </summary>
    public static bool rightBtnPress;
    public static bool leftBtnPress;
    /// <summary>
    /// Opens the input window for one approach. Any accepted tap clears it, so only one input
    /// counts per approach. OriginalBullPos opens it again.
    /// </summary>
    public static bool enableButtons;
    /// <summary>
    /// Set by the ROTATE and IDLE states once the bull has stopped at its target.
    /// </summary>
    public static bool isBullReachedToTarget;
    public static bool gameOver;
    public static bool levelClearFlag;


    public GameObject circle;
    public GameObject Run;
    public Texture2D HealthBar;
    public Texture2D Bar;
    public Texture2D Flag;
    public Texture2D gameOverBG;
    public Texture2D gameOverText;
    private Texture2D HUDBar;
    private Texture2D healthBar;
    private Texture2D staminaBar;
    private Texture2D barNumberBox;
    private Texture2D flagNumberBox;
    private Texture2D hudFlag;
    private Texture2D BullHudBox;
    private Texture2D bullHealthBar;
    private Texture2D BullRageBox;
    private Texture2D bullRageMeterBar;
    private Texture2D BullRageOL;
  

    public int x;
    public int y;
    /// <summary>
    /// Width of the matador's health bar in pixels, where 141 is full. BarProgress and IncreaseBar
    /// move it toward newBarwidhth.
    /// </summary>
    public float barWidth;
    public float bullRageBarVal;
    /// <summary>
    /// Drawn width of the bull's health bar in pixels. It starts at 141, and DecreaseBullHealth
    /// counts it down toward bullBarTargetWidth.
    /// </summary>
    public static float bullBarWidth;
    public static float bullBarWidthAfterDodge;
    /// <summary>
    /// Index into textures for the praise picture, picked by RandomAdjective on each pass.
    /// </summary>
    public int val;
    public int HeroHealthValue;
    /// <summary>
    /// A latch that makes CalculateHealthOfMetador apply damage once per attack even though ATTACK
    /// runs every frame. MOVEFORWARD, OriginalBullPos and the TAPAFTERATTACK path clear it.
    /// </summary>
    public bool calculateHealth;
    public bool showText;
    public bool rotateBullAnim;
    public bool afterAttackRotateBull;
    public bool afterInterSectRotateBull;
    public bool dontGetup;
    /// <summary>
    /// A latch so that HEALTHSTABBED raises levelFailStabbedFlag one time only.
    /// </summary>
    public bool onlyOnceHealthStabbed;
    /// <summary>
    /// Set by the pause button, the back key or the app going to the background. Most drawing and
    /// input in OnGUI is skipped while it is set.
    /// </summary>
    public bool isPause;
    /// <summary>
    /// Set when a tap lands while the bull is outside the 0–19 range. The stamina cost is applied
    /// by other scripts.
    /// </summary>
    public bool reduceStamina;
    public bool onlyOnceSmoothRotate;
    public bool onlyOnceRotateAfterAtck;
    public static int flagCount;
    public GUIStyle lblflagstyle;
	
	
    /// <summary>
    /// One-shot requests. Update consumes the health and stamina boosts and clears their flags in
    /// the same frame.
    /// </summary>
    public static bool healthBoostFlag;
    public static bool shieldBoostFlag;
    public static bool staminBoostFlag;
    public static bool onlyOnceStaminaFlag;
    public static bool bullstartPos;

    public Transform bullCamera;
    public Transform mainCamera;
	public GUIStyle store;
	
	/// <summary>
	/// Level-result flags. OnGUI and OnApplicationPause check them to keep the HUD and the pause
	/// screen off the result screens.
	/// </summary>
	public static bool Levelclearstoreflag;
	public static bool levelFailStabbedFlag;
	public static bool levelFailOutOfStaminaFlag;
    public static bool levelFailRingOutFlag;

	/// <summary>
	/// The matador's position in the bull's local space, captured once at the start of a turn.
	/// </summary>
	Vector3 relativePoint;
	

    private static MoveBullScript _instance;
    /// <summary>
    /// Looks up the instance lazily with FindObjectOfType and caches it. If no MoveBullScript
    /// exists, the getter returns null and searches the scene again on the next call.
    /// </summary>
    public static MoveBullScript SharedInstance
    {
        get
        {

            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(MoveBullScript)) as MoveBullScript;
            }
            return _instance;
        }
    }



    /// <summary>
    /// Static, so any script can switch the bull's behaviour. Initialise resets it to BLANK at
    /// level start.
    /// </summary>
    public static MoveState movestate = MoveState.BLANK;
    /// <summary>
    /// The flick detector created in Start. OnGUI polls it for a left or right flick.
    /// </summary>
    public FlickControl FCObject;
    public FlickControl.FlickType flickTypeObj;
    /// <summary>
    /// Raised once for each detected flick and once more when that flick is accepted as a dodge.
    /// Input is read only while this is below 2. MOVELEFT, MOVERIGHT and ATTACK reset it to 0.
    /// </summary>
    public int SwipeCount;
    /// <summary>
    /// Counts contacts with the TempPlayer collider. When it goes above 1 and no attack is under
    /// way, Update makes the matador fall back.
    /// </summary>
    public int CollisionCount;
	
    public GameObject SwipeEffect;

    public int TotalHealth;
    public int MetadorBarWidth;

    /// <summary>
    /// The number of dodges counted toward rage. Each dodge adds a 28.2 px step to the rage bar,
    /// and rageCountLimit is set to 5 in Start.
    /// </summary>
    public int rageCount;
    public int rageCountLimit;
    public GameObject BloodEffect;
    public Transform center;
    public Transform movePt;
    public Transform curveObj;
    public float baseHealth;
    public Transform Dust;
    GameObject DownArw;
    GameObject DownArw2;
    public Transform TapPoint1;
    public Transform TapPoint2;
    public Transform TapPoint3;
    public Transform TapPoint21;
    /// <summary>
    /// Tutorial step flags, drawn by DrawTutorial. While tempTutorial is 0, nine of them (the ones
    /// listed in Update) halt the bull's movement.
    /// </summary>
    public bool welcomePopup;
    public bool evadePopup;
    public bool lanceCollectPopup;
    public bool runPopup;
    public bool collectLanceFlag;
    public bool swipeLeftRight;
    /// <summary>
    /// Stays false until the first evade has been taught. In tap mode the left tap zone works only
    /// once this is true.
    /// </summary>
    public bool onlyOnceEvade;
    public bool lancePickup;
    public bool pokePopupFlag;
    public bool levelClearPopup;
    public bool showNextLevel;
    public bool onlyOnceTap;
    public bool runicon;
    public bool txtTaptoPoke;

    private Texture2D texWelcome;
    private Texture2D texTap_Right;
    private Texture2D texBarrel_Break;
    private Texture2D texRunIcon;
    private Texture2D texTapLeftRight;
    private Texture2D texPokeTheBull;
    private Texture2D texLastSlide;
    private Texture2D textBG;
    private Texture2D texLanceCollection;
    private Texture2D texGreat;
    private Texture2D texCollectTheLance;
    private Texture2D texBravo;
    private Texture2D texTapToPoke;
    private Texture2D texTutorialBG;
    private Texture2D texSwipe_Right;
    private Texture2D texswipe_to_evade;
    private Texture2D texSwipeToPoke;
    private GUIStyle TaptoContinueStyle;
    private GUIStyle nextbtnstyle;
    private GUIStyle yesBtnStyle;
    private GUIStyle NoBtnStyle;
    public GUIStyle tap;

    /// <summary>
    /// Toggled by InvokeRepeating so the arrow buttons blink. The flags ending in 1 record that a
    /// tap has used that side, which stops its blinking.
    /// </summary>
    public bool lanceFlash;
    public bool rightArwFlash;
    public bool leftArwFlash;
    public bool rightArwFlash1;
    public bool leftArwFlash1;

    /// <summary>
    /// 0 while the level-1 tutorial runs and 1 otherwise. It mirrors the "Level1Tutorial"
    /// preference.
    /// </summary>
    public int tempTutorial;
    public int OnlyOnceTutorial;

    public bool onlyOnceHealthStabFlag;
    public bool tutorialPopup;
    /// <summary>
    /// Each of these starts a per-frame bar animation in Update and is cleared when the animation
    /// reaches its target.
    /// </summary>
    public bool increaseRageBarFlag;
    public bool decreaseRageBarFlag;
    public bool stopRageMeterFlag;
    public bool showBarrelText;
    
    /// <summary>
    /// Starts the per-frame countdown of bullBarWidth toward bullBarTargetWidth.
    /// </summary>
    public bool decreaseBullHealth;
    

    private Texture2D ExitPopupBG;
    private Texture2D coinBar;
    private Texture2D TutorialBase1;
    private Texture2D TutorialBase2;
    private Texture2D TutorialBase3;
    private Texture2D TutorialBase4;
    private Texture2D TutorialBase5;


    private GUIStyle playOnBtnStyle;
    private GUIStyle ExitBtnStyle;

    public GUIStyle lblCoinStyle;
    public GUIStyle lblCoinStyle1;
    public GUIStyle tutorialTextStyle;
    public GUIStyle btnTextStyle;

    public static int consecCount;
    /// <summary>
    /// Random 0 or 1 picks, set in BullAIRight and BullAILeft, that choose between two points.
    /// </summary>
    public static int getRightPoint;
    public static int getLeftPoint;
    public static int getMidLeftPoint;
    public static int getMidRightPoint;
    /// <summary>
    /// Threshold for the AI rolls. Start sets it to 70, so a roll from 1–99 goes above it for 29 of
    /// the 99 values.
    /// </summary>
    public static int probPercentOfAI;

    public bool tempCamOn;
    /// <summary>
    /// Set when an AI roll sends the bull to the nearer stopping point after a dodge.
    /// </summary>
    public bool evadeShortDist;

    public Transform RightPoint1;
    public Transform BullTurnPoint;
    private GameObject MidPoint;
    private Texture2D coinTex;
    /// <summary>
    /// Shows the level-2 "Tap/Swipe left/right" prompt. It is cleared when a dodge is accepted.
    /// </summary>
    public static bool showtapText;
    public Transform Arw1;
    public Transform Arw2;
    public Transform headcollider;
    /// <summary>
    /// Shows the coin popup. DissableCoinTex clears it two seconds after AddCoins sets it.
    /// </summary>
    private bool showAddedCoin;
    private bool rotateCenter;
    /// <summary>
    /// Gates dodge input. On level 2, Update also holds the bull still while it is set.
    /// </summary>
    public bool tapLR;

    public bool OnlyOnceAudio = false;
    /// <summary>
    /// Both arrays are indexed by the same GetRandom value from 0 to 4, so each needs at least five
    /// entries.
    /// </summary>
    public Texture2D[] BullTexture;
    public Texture2D[] BullHUDBoxTexture;
    public int GetRandom;
    public static int Counter1 = 0;
    public static int Counter2 = 0;
    public static int Counter3 = 0;
    public static int Counter4 = 0;
    public static int Counter5 = 0;

    /// <summary>
    /// Set when the bull reaches its start marker. Update then turns the bull toward the matador
    /// until it faces within 2°.
    /// </summary>
    private bool onlyOnceRotate = false;
    /// <summary>
    /// Set by the back key in Update. DrawHUD treats it like a press of the pause button.
    /// </summary>
    public static bool inGameBackKeyPress;

    public bool changeBarWidth;
    private bool increaseBarWidth;
    private float healthBoosValue;
    /// <summary>
    /// Distance to the MidPoint object. It is used only on levels 6–45 to switch the midpoint
    /// collider on and off.
    /// </summary>
    public float midPtDist;
    /// <summary>
    /// AddCoins raises it by 10 before paying it out, so successive dodges pay 10, 20, 30 coins and
    /// so on unless other code resets it.
    /// </summary>
    public static int numberOfCoinsToAdd;
    public int getCoin;
    /// <summary>
    /// Pixels per health point: 141 divided by the player's base health.
    /// </summary>
    private float healthMultiplyer;
    private float getBaseHealth;
    /// <summary>
    /// The bar width before a change and the width it animates toward.
    /// </summary>
    public float prevBarwidth;
    public float newBarwidhth;
    /// <summary>
    /// The drawn rage-bar width and its animation target, in pixels. Five steps of 28.2 fill the
    /// bar to 141.
    /// </summary>
    public static float bullRagebarwidth;
    public static float bullrageNewBarwidth;
    /// <summary>
    /// The width the bull bar counts down to after a dodge.
    /// </summary>
    public static float bullBarTargetWidth;
    /// <summary>
    /// Distance bands for a lance attack: the near flags for dist ≤ 9 and the far flags for 9 &lt;
    /// dist ≤ 19. The flags without a 1 are for the right side, the flags with a 1 for the left.
    /// </summary>
    public bool Nearflag;
    public bool Farflag;
    public bool Nearflag1;
    public bool Farflag1;
    /// <summary>
    /// The side of the latest lance attack. Each is set only when a lance is carried.
    /// </summary>
    public static bool LeftFlag;
    public static bool RightFlag;
    /// <summary>
    /// Raised when a dodge slice would take the bull bar to zero or below.
    /// </summary>
    public static bool leftDodgeEmptiedBullBar;
    public static bool rightDodgeEmptiedBullBar;
    /// <summary>
    /// Tells other code whether to draw the swipe trail. OnGUI sets it from how far the finger
    /// moved.
    /// </summary>
    public static bool isAllowSwipeTrail;
    /// <summary>
    /// Set when, on levels 16 and above, a ray from BullRightTarget hits a boundary collider within
    /// 20 units.
    /// </summary>
    public static bool rayCastTurnPoint;
    /// <summary>
    /// The mouse or touch position at the last press, recorded in OnGUI and compared with the
    /// release position.
    /// </summary>
    public Vector3 Start_POS;
    private bool onlyOnceArwFlash;
    /// <summary>
    /// During the tutorial this is true only while an evade prompt is waiting for a tap.
    /// </summary>
    private static bool canButtonTap;
    public int rndStopDist;
    public int rndSteps;
    public static int rndRunAI;
    private RaycastHit hit;
    private bool onlyOnceDownArw;
    private bool onlyOnceDownArw1;
    /// <summary>
    /// Blink flags for the tutorial's Next and Continue buttons. Each pair of Off and On helpers
    /// below toggles one of them.
    /// </summary>
    public bool RenderFlag;
    public bool RenderFlag1;
    public bool RenderNextFlag;
    public bool RenderNextFlag1;
    public bool RenderNxtFlag;
    public bool RenderNxtFlag1;
    public bool RNxtFlag;
    public bool RNxtFlag1;
    public bool RNext;
    public bool RNext1;
    public int x1;
    public int y1;
    public int x2;
    public int y2;
    /// <summary>
    /// Set by OnCollisionExit whenever contact with any collider ends.
    /// </summary>
    private bool collisionFlag;
    public GameObject DummyLance;
    public int lancePokeCount;
    public static bool stopPlayer;
    /// <summary>
    /// Set when the bull reaches a matador who has not dodged. It blocks the backfall path in
    /// Update.
    /// </summary>
    public static bool collisionAttack;
    /// <summary>
    /// Limits the midpoint slide to once per pass. Each contact with TempPlayer clears it.
    /// </summary>
    public static bool OnlyOnceSlide;
    /// <summary>
    /// The seven praise textures loaded in Initialise. OnGUI picks a draw width for each by its
    /// asset name.
    /// </summary>
    public List<Texture2D> textures = new List<Texture2D>();
    
    
	
    
/// <summary>
/// Start sets the level layout, the tutorial state, the skins and the starting bars. Initialise
/// must run before Update, because it finds the targets Update moves toward. The health bar is
/// scaled last because the scale depends on the player's base health.
/// </summary>
void Start()
{
    // The size of the tutorial text depends on the level.
    if (LevelSelection.levelNo == 1)
    {
        tutorialTextStyle.fontSize = 40;
    }
    // Level 2 widens the side targets to x = ±35. Every other level uses ±25.
    if (LevelSelection.levelNo == 2)
    {
        tutorialTextStyle.fontSize = 25;
        GameObject.FindGameObjectWithTag("BullTargetRight").transform.localPosition = new Vector3(35, 0, -0.8262901f);
        GameObject.FindGameObjectWithTag("BullTargetLeft").transform.localPosition = new Vector3(-35, 0, -2.954065f);


    }
    if (LevelSelection.levelNo != 2)
    {
        GameObject.FindGameObjectWithTag("BullTargetRight").transform.localPosition = new Vector3(25, 0, -0.8262901f);
        GameObject.FindGameObjectWithTag("BullTargetLeft").transform.localPosition = new Vector3(-25, 0, -2.954065f);
    }


    LasStandPollyJoy_Manager.SharedInstance.startSession();
    LasStandPollyJoy_Manager.SharedInstance.getPoll();
    ArrowRaycast.dissableArw = false;

    tempCamOn = true;
    increaseRageBarFlag = false;
    decreaseRageBarFlag = false;
    decreaseBullHealth = false;
    stopRageMeterFlag = false;
    showAddedCoin = false;
    rotateCenter = false;
    bullRagebarwidth = 0.0f;
    bullrageNewBarwidth = 0.0f;
    consecCount = 0;
    // With a limit of 5, five dodges fill the 141 px rage bar in steps of 141 / 5 = 28.2 px.
    rageCountLimit = 5;
    probPercentOfAI = 70;
    // Gives the bull its base speed for this level.
    SpeedIncrement();
    enableButtons = false;
    shieldBoostFlag = false;
    HealTimeGUIScript.showLoading = false;
    BoundryCollider.rotateMetador = false;
    showBarrelText = false;
    showtapText = false;

    DownArw = Resources.Load("Prefab/Arrow") as GameObject;
    DownArw2 = Resources.Load("Prefab/Arrow1") as GameObject;
    // Only level 1 reads the tutorial state. Any other level writes 1 to the preference, which
    // marks the tutorial as done.
    if (LevelSelection.levelNo == 1)
    {
        tempTutorial = PlayerPrefs.GetInt("Level1Tutorial");
    }
    else
    {
        PlayerPrefs.SetInt("Level1Tutorial", 1);
        tempTutorial = PlayerPrefs.GetInt("Level1Tutorial");
    }

    // With the tutorial done, both evade sides and dodge input are open from the first approach.
    if (tempTutorial == 1)
    {
        onlyOnceEvade = true;
        leftArwFlash = true;
        rightArwFlash = true;
        canButtonTap = true;
        pokePopupFlag = false;
        evadePopup = true;
        swipeLeftRight = true;
    }
    // FindGameObjectWithTag returns null when no object has the tag, so each of these tags must
    // exist in the scene or reading .transform throws.
    MidPoint = GameObject.FindGameObjectWithTag("MidPoint");
    RightPoint1 = GameObject.FindGameObjectWithTag("RightPoint1").transform;
    BullTurnPoint = GameObject.FindGameObjectWithTag("BullTurnPoint").transform;
    // The head collider is switched on only on level 2.
    if (LevelSelection.levelNo == 2)
    {
        headcollider.gameObject.SetActive(true);
    }
    else
    {
        headcollider.gameObject.SetActive(false);
    }
    Dust.gameObject.SetActive(false);

    // The skin index saved by the store. Values 1–5 pick a coloured matador texture and a matching
    // HUD bar. Any other value, including 0 when the key is absent, uses the grey pair.
    switch (PlayerPrefs.GetInt("TextureChangeValue"))
    {

             case 1:
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_blue") as Texture2D;
            HUDBar = Resources.Load("Texture/player/metadorBar_blue") as Texture2D;
            break;

            case 2: 
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_green") as Texture2D;
            HUDBar = Resources.Load("Texture/player/metadorBar_green") as Texture2D;
            break;
            
            case 3:
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_purple") as Texture2D;
            HUDBar = Resources.Load("Texture/player/metadorBar_white") as Texture2D;
            break;

            case 4:
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_pink") as Texture2D;
            HUDBar = Resources.Load("Texture/player/metadorBar_pink") as Texture2D;
            break;
            
            case 5:
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_yellow") as Texture2D;
            HUDBar = Resources.Load("Texture/player/metadorBar_yellow") as Texture2D;
            break;

        default:
            HUDBar = Resources.Load("Texture/player/matador_grey") as Texture2D;
            GameObject.Find("matador").renderer.materials[0].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_gray") as Texture2D;
        break;
         
    }

         // Both bull-bar values start full at 141 px.
         bullBarWidth = 141.0f ;
      bullBarWidthAfterDodge = 141.0f;
      bullRageBarVal = 0.0f;
      SwipeCount = 0;
      CollisionCount = 0;
      FCObject = new FlickControl(false);
       Initialise();
       LoadTexture();
       LoadHUDTexture();
       TapPoint = GameObject.FindGameObjectWithTag("TapPoint");
       Run = GameObject.FindGameObjectWithTag("Run");
       
      baseHealth = PlayerPrefs.GetFloat("MetadorBaseHealth");

       // The matador starts each level at full health, with stamina fixed at 25.
       HeroHealth.SharedInstance.currentHeroHealth = HeroHealth.SharedInstance.totalHeroHealth;
       HeroHealth.SharedInstance.totalStamina = 25;
       HeroHealth.SharedInstance.currentStamina = HeroHealth.SharedInstance.totalStamina;
       
       ChangeBullTexture();
       LoadTutorialTexture();
       getBaseHealth = HeroHealth.currentBaseHealthOfPlayer;
        // Example: with a base health of 200 and a current health of 150, the multiplier is 141 /
        // 200 = 0.705 and the bar starts 105.75 px wide.
        healthMultiplyer = (141.0f) / getBaseHealth;
        barWidth = HeroHealth.currentHealthOfPlayer * healthMultiplyer;
        newBarwidhth = barWidth;

        // Requests an interstitial ad in advance. The pause path in DrawHUD shows one and requests
        // another first if none is ready.
        AdMobAndroid.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        
   }


    /// <summary>
    /// For levels 1–45, speed equals the level number plus 29, so level 10 runs at 39 units per
    /// second. For any other level number, speed keeps its current value.
    /// </summary>
    public void SpeedIncrement()
    {
        switch (LevelSelection.levelNo)
        {
            case 1:
                speed = 30;
                break;
            case 2:
                speed = 31;
                break;
            case 3:
                speed = 32;
                break;
            case 4:
                speed = 33;
                break;
            case 5:
                speed = 34;
                break;
            case 6:
                speed = 35;
                break;
            case 7:
                speed = 36;
                break;
            case 8:
                speed = 37;
                break;
            case 9:
                speed = 38;
                break;
            case 10:
                speed = 39;
                break;
            case 11:
                speed = 40;
                break;
            case 12:
                speed = 41;
                break;
            case 13:
                speed = 42;
                break;
            case 14:
                speed = 43;
                break;
            case 15:
                speed = 44;
                break;
            case 16:
                speed = 45;
                break;
            case 17:
                speed = 46;
                break;
            case 18:
                speed = 47;
                break;
            case 19:
                speed = 48;
                break;
            case 20:
                speed = 49;
                break;
            case 21:
                speed = 50;
                break;
            case 22:
                speed = 51;
                break;
            case 23:
                speed = 52;
                break;
            case 24:
                speed = 53;
                break;
            case 25:
                speed = 54;
                break;
            case 26:
                speed = 55;
                break;
            case 27:
                speed = 56;
                break;
            case 28:
                speed = 57;
                break;
            case 29:
                speed = 58;
                break;
            case 30:
                speed = 59;
                break;
            case 31:
                speed = 60;
                break;
            case 32:
                speed = 61;
                break;
            case 33:
                speed = 62;
                break;
            case 34:
                speed = 63;
                break;
            case 35:
                speed = 64;
                break;
            case 36:
                speed = 65;
                break;
            case 37:
                speed = 66;
                break;
            case 38:
                speed = 67;
                break;
            case 39:
                speed = 68;
                break;
            case 40:
                speed = 69;
                break;
            case 41:
                speed = 70;
                break;
            case 42:
                speed = 71;
                break;
            case 43:
                speed = 72;
                break;
            case 44:
                speed = 73;
                break;
            case 45:
                speed = 74;
                break;

        }
    }

    /// <summary>
    /// Levels 1–3 use one ad call and levels 4–15 another. Levels above 15 show no ad here.
    /// </summary>
    private void ShowAds()
    {
        if (LevelSelection.levelNo >= 1 && LevelSelection.levelNo <= 3)
        {
             ValrotixIntegration.SharedInstance.showFullScreenAdPuzzle();
        }
        if (LevelSelection.levelNo >= 4 && LevelSelection.levelNo <= 6)
        {
            ValrotixIntegration.SharedInstance.showFullScreenAdmobOnly();
        }
        if (LevelSelection.levelNo >= 7 && LevelSelection.levelNo <= 9)
        {
             ValrotixIntegration.SharedInstance.showFullScreenAdmobOnly();
        }
        if (LevelSelection.levelNo >= 10 && LevelSelection.levelNo <= 12)
        {
             ValrotixIntegration.SharedInstance.showFullScreenAdmobOnly();
        }
        if (LevelSelection.levelNo >= 13 && LevelSelection.levelNo <= 15)
        {
             ValrotixIntegration.SharedInstance.showFullScreenAdmobOnly();
        }

    }

    

    /// <summary>
    /// Each texture and style is loaded only while its field is still null, so a second call reuses
    /// what is already loaded.
    /// </summary>
    void LoadTutorialTexture()
    {
        if (texWelcome == null)
        {
            texWelcome = Resources.Load("Texture/Tutorials/welcome_Tex") as Texture2D;
        }
        if (TutorialBase1 == null)
        {
            TutorialBase1 = Resources.Load("Texture/Tutorials/Base_01") as Texture2D;
        }
        if (TutorialBase2 == null)
        {
            TutorialBase2 = Resources.Load("Texture/Tutorials/Base_02") as Texture2D;
        }
        if (TutorialBase3 == null)
        {
            TutorialBase3 = Resources.Load("Texture/Tutorials/Base_03") as Texture2D;
        }
        if (TutorialBase4 == null)
        {
            TutorialBase4 = Resources.Load("Texture/Tutorials/Base_04") as Texture2D;
        }
        if (TutorialBase5 == null)
        {
            TutorialBase5 = Resources.Load("Texture/Tutorials/Base_05") as Texture2D;
        }
        if (texTap_Right == null)
        {
            texTap_Right = Resources.Load("Texture/Tutorials/Tap_Right") as Texture2D;
        }
        if (texBarrel_Break == null)
        {
            texBarrel_Break = Resources.Load("Texture/Tutorials/bull break the barrel") as Texture2D;
        }
        if (texRunIcon == null)
        {
            texRunIcon = Resources.Load("Texture/Tutorials/RunIcon") as Texture2D;
        }
        if (texTapLeftRight == null)
        {
            texTapLeftRight = Resources.Load("Texture/Tutorials/Left_RightToEvade") as Texture2D;
        }
        if (texPokeTheBull == null)
        {
            texPokeTheBull = Resources.Load("Texture/Tutorials/PokeTheBull") as Texture2D;
        }
        if (texLastSlide == null)
        {
            texLastSlide = Resources.Load("Texture/Tutorials/LastSlide") as Texture2D;
        }
        if (texLanceCollection == null)
        {
            texLanceCollection = Resources.Load("Texture/Tutorials/LanceCollection") as Texture2D;
        }
        if (textBG == null)
        {
            textBG = Resources.Load("Texture/Tutorials/Base_2") as Texture2D;
        }
        if (texCollectTheLance == null)
        {
            texCollectTheLance = Resources.Load("Texture/Tutorials/Collect The Lance") as Texture2D;
        }
        if (texGreat == null)
        {
            texGreat = Resources.Load("Texture/Tutorials/Great") as Texture2D;
        }
        if (texBravo == null)
        {
            texBravo = Resources.Load("Texture/Tutorials/Bravo") as Texture2D;
        }
        if (texTapToPoke == null)
        {
            texTapToPoke = Resources.Load("Texture/Tutorials/TapToPoke") as Texture2D;
        }
        if (TaptoContinueStyle == null)
        {
            TaptoContinueStyle = new GUIStyle();
            TaptoContinueStyle.normal.background = Resources.Load("Texture/StoreMenu/Store7July/MainMenu_Click") as Texture2D;
            TaptoContinueStyle.active.background = Resources.Load("Texture/StoreMenu/Store7July/MainMenu_Click/MainMenu_Disable") as Texture2D;
        }
        if (nextbtnstyle == null)
        {
            nextbtnstyle = new GUIStyle();
            nextbtnstyle.normal.background = Resources.Load("Texture/StoreMenu/Store7July/Buy") as Texture2D;
            nextbtnstyle.active.background = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D;
        }
        if (texTutorialBG == null)
        {
            texTutorialBG = Resources.Load("Texture/Tutorials/Base") as Texture2D;
        }
        if (yesBtnStyle == null)
        {
            yesBtnStyle = new GUIStyle();
            yesBtnStyle.normal.background = Resources.Load("Texture/StoreMenu/Store7July/Buy") as Texture2D;
            yesBtnStyle.active.background = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D;
        }
        if (NoBtnStyle == null)
        {
            NoBtnStyle = new GUIStyle();
            NoBtnStyle.normal.background = Resources.Load("Texture/StoreMenu/Store7July/Buy") as Texture2D;
            NoBtnStyle.active.background = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D;
        }
        if (texSwipe_Right == null)
        {
            texSwipe_Right = Resources.Load("Texture/Tutorials/Swipe_Right") as Texture2D;
        }
        if (texswipe_to_evade == null)
        {
            texswipe_to_evade = Resources.Load("Texture/Tutorials/swipe_to_evade") as Texture2D;
        }
        if (texSwipeToPoke == null)
        {
            texSwipeToPoke = Resources.Load("Texture/Tutorials/SwipeToPoke") as Texture2D;
        }
    }




     /// <summary>
     /// Picks one of five bull skins at random and records it. A preference flag is set once all
     /// five have been seen.
     /// </summary>
     void ChangeBullTexture()
    {
        if (LevelSelection.levelNo <= 45)
        {
           
            // Random.Range with integer bounds excludes the upper bound, so the pick is 0–4. The
            // HUD box and the bull material use the same index so they match.
            GetRandom = Random.Range(0, 5);
            BullHudBox = BullHUDBoxTexture[GetRandom];
            GameObject.Find("Bull_RigFINA_new_Bull").renderer.material.mainTexture = BullTexture[GetRandom];
        }
        // Each skin writes its own key, and the value stored equals the skin number: skin 0 writes
        // 1 to "Bull1", skin 4 writes 5 to "Bull5".
        if (GetRandom == 0)
        {
            PlayerPrefs.SetInt("Bull1", 1);
        }

        if (GetRandom == 1)
        {
              PlayerPrefs.SetInt("Bull2", 2);
        }
        if (GetRandom == 2)
        {
            PlayerPrefs.SetInt("Bull3", 3);
        }
        if (GetRandom == 3)
        {
            PlayerPrefs.SetInt("Bull4", 4);
        }
        if (GetRandom == 4)
        {
            PlayerPrefs.SetInt("Bull5", 5);
        }

        // The check passes only after all five keys hold their values, which can take several
        // levels. The achievement preference is then written once.
        if (PlayerPrefs.GetInt("Bull1") == 1 && PlayerPrefs.GetInt("Bull2") == 2 && PlayerPrefs.GetInt("Bull3") == 3 && PlayerPrefs.GetInt("Bull4") == 4 && PlayerPrefs.GetInt("Bull5") == 5)
        {
            Debug.Log("Completed.....................");
            if (PlayerPrefs.GetInt("BulldownAchievment") != 1)
            {
                PlayerPrefs.SetInt("BulldownAchievment", 1);
            }
        }
    }
    
    private void Initialise()
    {
        // Sets timeScale back to 1 in case the game was paused with timeScale 0 when the level was
        // left.
        Time.timeScale = 1;
        movestate = MoveState.BLANK;
        boundriesCollider = GameObject.Find("Bull_Fighter_Stadium_V01/BoundriesCollider");
        bullRotationOrbit = GameObject.Find("BullRotationObject").transform;
        bullSmoothRotate =GameObject.Find("BullSmoothRotate").transform;
        BullFinalTarget = GameObject.Find("BullRightTarget").transform;
        // These lookups must succeed. Update and the collision code use these targets without a
        // null check.
        ThirdTarget = GameObject.Find("Metador/BullTargetRight").transform;
        FirstTarget = GameObject.FindGameObjectWithTag("TempPlayer").transform;
        SecondTarget = GameObject.FindGameObjectWithTag("BullTargetLeft").transform;
        Target = GameObject.FindGameObjectWithTag("Metador").transform;

        flagCount = 0;
        // Level 2 starts with tapLR false. It is set when the bull comes into range, which pauses
        // the run for the prompt.
        if (LevelSelection.levelNo != 2)
        {
            tapLR = true;
        }

        InitializeMoveBullScriptFlag();

        Flag = Resources.Load("Texture/flag-green-3") as Texture2D;
        // The asset names of these textures are compared in OnGUI to choose each one's draw width.
        textures.Add(Resources.Load("Texture/Adjective/Excellent") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/marvelous") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/Superb") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/Sweet") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/Wonderful") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/03") as Texture2D);
        textures.Add(Resources.Load("Texture/Adjective/06") as Texture2D);

        gameOverBG = Resources.Load("Texture/gameover_bg") as Texture2D;
        gameOverText = Resources.Load("Texture/gameover_text") as Texture2D;
        
    }

     public void InitializeMoveBullScriptFlag()
    {
        // A replayed level starts without the last one's result screen.
        levelFailStabbedFlag = false;
        levelFailRingOutFlag = false;
        dontGetup = false;
        onlyOnceHealthStabbed = false;
        bullstartPos = false;
        calculateHealth = false;
        levelClearFlag = false;
        leftBtnPress = false;
        rightBtnPress = false;
        isPause = false;
        reduceStamina = false; ;
        correctTap = false;
        showText = false;
        gameOver = false;
        rotateBullAnim = false;
        afterAttackRotateBull = false;
        afterInterSectRotateBull = false;
        onlyOnceRotateAfterAtck = false;
        onlyOnceSmoothRotate = false;
        isBullReachedToTarget = false;
    
    }
	
    /// <summary>
    /// 30 is the level-1 speed from SpeedIncrement.
    /// </summary>
    private void SpeedLow()
    {
        speed = 30;
    }

    /// <summary>
    /// Runs after a lance attack has set speed to 25. After sec seconds it hides the praise text
    /// and restores the level speed.
    /// </summary>
    IEnumerator SpeedLow(float sec)
    {
        yield return new WaitForSeconds(sec);
        MoveBullScript.SharedInstance.showText = false;
        // When rage is exactly at its limit, the lowered speed stays in place.
        if (rageCount != rageCountLimit)
        {
            SpeedIncrement();
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The midpoint trigger turns on once the bull is more than 70 units from it and off once
        // the bull is within 10. Between those distances it keeps its last state, so it arms as
        // the bull moves away and disarms near the point.
        if(LevelSelection.levelNo  >= 6 && LevelSelection.levelNo <= 45)
        {
            midPtDist = Vector3.Distance(transform.position, MidPoint.transform.position);       
            if (midPtDist > 70.0f)
            {
                MidPoint.GetComponent<BoxCollider>().enabled = true;
            }
            if (midPtDist <= 10.0f)
            {
                MidPoint.GetComponent<BoxCollider>().enabled = false;
            }
        }
		
        // These bar animations run before the early returns below, so the bars keep moving while a
        // tutorial prompt holds the bull.
        if (changeBarWidth)
        {
            BarProgress();
        }
        if (increaseBarWidth)
        {
            IncreaseBar();
        }
        if (increaseRageBarFlag)
        {
            IncreaseRageBar();
        }
        if (decreaseRageBarFlag)
        {
            DecreaseRageBar();
        }
        if (decreaseBullHealth)
        {
            DecreaseBullHealth();
        }

        // The device back key, or the left arrow key in the editor, asks for a pause. The request
        // is ignored while a result or description screen is up, and DrawHUD acts on it.
        if (Input.GetKeyDown(KeyCode.Escape) || (Application.isEditor && Input.GetKeyDown(KeyCode.LeftArrow)))
        {
            if (!RightColliderScript.LanceCollectedFlag && !levelFailStabbedFlag && !levelFailRingOutFlag &&
                    !FlagInitializeScript.bulldiscripFlag && !FlagInitializeScript.bulldiscripFlag1 &&
                    !FlagInitializeScript.bulldiscripFlag2 && !FlagInitializeScript.bulldiscripFlag3 &&
                    !FlagInitializeScript.bulldiscripFlag4
                )
            {
                inGameBackKeyPress = true;
            }

        }
        // While any tutorial prompt is open, the matador's animation stops and the rest of Update
        // is skipped, which freezes the bull in place.
        if (SharedInstance.tempTutorial == 0)
        {

            if (welcomePopup || evadePopup || lanceCollectPopup || runPopup || swipeLeftRight || pokePopupFlag || onlyOnceTap || runicon || levelClearPopup)
            {
                isAllowSwipeTrail = false;
                Target.animation.Stop();
                return;

            }
        }
        // On level 2 the bull waits while tapLR is set, until a dodge clears it.
        if (LevelSelection.levelNo == 2)
        {
            if (tapLR)
            {
                return;
            }
        }
        // With no flags left, the level-clear state replaces whatever state was active this frame.
        if (LevelSelection.flags == 0)
            MoveBullScript.movestate = MoveState.LEVELCLEAR;

        // Hitting the boundary cancels a slide that was scheduled after a pass.
        if (boundriesCollider != null)
        {
            if (BoundryCollider.isCollideToBoundry == true)
            {
                CancelInvoke("PlaySlideAnimation");
                BoundryCollider.isCollideToBoundry = false;
            }
        }

        if (CollisionCount > 1 && !collisionAttack)
        {
            if (rageCount == rageCountLimit)
            {
                rageCount = 0;
                stopRageMeterFlag = true;
                bullRagebarwidth = 0.0f;
                bullrageNewBarwidth = 0.0f;
                BullAnimationScript.showRageText = false;
                Invoke("StopRageMeter", 10);
                SpeedIncrement();
            }
            // Removes the tap marker clone and hides the run marker.
            Destroy(GameObject.Find("Point(Clone)"));
            Run.GetComponent<MeshRenderer>().enabled = false;
            GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = true;
            PlayerAnimationScript.SharedInstance.isPlayer_BackFall = false;
            PlayerAnimationScript.playerAnimState = PlayerAnimState.BACKFALL;
            CollisionCount = 0;
        }



        // After reaching the start marker, the bull eases toward facing the matador. While it
        // turns, its x scale is negative, which mirrors the model. Once it faces within 2°, it
        // goes idle and the tutorial prompt appears.
        if (onlyOnceRotate == true)
        {
            bullRotationOrbit.position = transform.position;
            bullRotationOrbit.LookAt(Target);
            BullSmoothRotate(bullRotationOrbit, 2.5f);
            if (isFacingSameWay(transform, bullRotationOrbit, 2.0f) == true)
            {
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BULLIDLE;
                transform.localScale = new Vector3(1.247201f, 1.247201f, 1.247201f);
                OnlyOnceTutorial = PlayerPrefs.GetInt("OnlyOnceTutorial");
                // The tutorial question freezes the game with timeScale 0 until the player answers
                // Yes or No in OnGUI.
                if (OnlyOnceTutorial == 1 && LevelSelection.levelNo == 1)
                {
                    Debug.Log("Tutoril.....");
                    UnityEngine.Time.timeScale = 0;
                    tutorialPopup = true;
                }
                else
                {
                    if (tempTutorial == 0)
                    {
                        welcomePopup = true;
                    }
                }
                onlyOnceRotate = false;
            }
            else
            {
                transform.localScale = new Vector3(-1.247201f, 1.247201f, 1.247201f);
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
            }
        }
       
        // dist drives the dodge window, and finalDist is the distance to the matador.
        if (Target != null)
        {
              dist = Vector3.Distance(transform.position, TapPoint.transform.position);
            finalDist = Vector3.Distance(transform.position, Target.transform.position);
        }
        
        // Heals by 58 with Bonus3 and by 50 without it. Example: with a base health of 100 the
        // multiplier is 1.41, so a boost of 50 widens the bar by 70.5 px, and IncreaseBar animates
        // the growth.
        if (healthBoostFlag)
        {
            if (MainMenuScript.Bonus3Flag)
            {
                healthBoosValue = HeroHealth.SharedInstance.CalculateHealthBoostValue(58.0f);
            }
            else
            {
                healthBoosValue = HeroHealth.SharedInstance.CalculateHealthBoostValue(50.0f);
            }
            HeroHealthValue = Mathf.RoundToInt(healthBoosValue);

            // A bar that is already full is clamped at 141 and not animated.
            if (barWidth >= 141.0f)
            {
                barWidth = 141.0f;
            }
            else
            {
                prevBarwidth = barWidth;

                getBaseHealth = HeroHealth.currentBaseHealthOfPlayer;

                healthMultiplyer = (141.0f) / getBaseHealth;

                newBarwidhth = prevBarwidth + (healthBoosValue * healthMultiplyer);

                
                increaseBarWidth = true;




            }
            healthBoostFlag = false;

        }
        // Consumes the stamina boost request in the same frame it is seen.
        if (staminBoostFlag)
        {
            HeroHealth.SharedInstance.currentStamina = HeroHealth.SharedInstance.MetadorStaminBoostValue(20);
            staminBoostFlag = false;
        }
        
        // Only one state runs per frame. MOVESLIDE and the turn states change movestate
        // themselves.
        switch (movestate)
        {
            

            case MoveState.MOVEFORWARD:
                PlayerScript.showTapText = false;
                // The step clip is reassigned every frame, but Play is called only when the source
                // is not already playing, so the sound is not restarted.
                GameObject.Find("InGameSound").GetComponent<AudioSource>().audio.clip = Resources.Load("Sounds/bull-step") as AudioClip;
                if (!GameObject.Find("InGameSound").audio.isPlaying)
                {
                    GameObject.Find("InGameSound").audio.Play();
                }
                Dust.gameObject.SetActive(true);
                Run.GetComponent<MeshRenderer>().enabled = false;
                PlayerAnimationScript.SharedInstance.isPlayer_Getup = false;
                BullAnimationScript.SharedInstance.isBull_IdleToTurn = false;
                BullAnimationScript.SharedInstance.isBull_Turn = false;
                BullAnimationScript.SharedInstance.isBull_Attack = false;
                calculateHealth = false;
                onlyOnceStaminaFlag = false;
                // FirstTarget is set to null after each pass, so it is found again here when the
                // next charge begins.
                if (FirstTarget == null)
                {
                    FirstTarget = GameObject.FindGameObjectWithTag("TempPlayer").transform;
                }
                if (FirstTarget != null)
                {
                    transform.position = Vector3.MoveTowards(transform.position, FirstTarget.position, speed * Time.deltaTime);
                }
                break;
            // A one-frame state that starts the slide animation and drops to BLANK.
            // AssignForwardState, scheduled two seconds earlier by the midpoint contact, restarts
            // the run.
            case MoveState.MOVESLIDE:
                BullAnimationScript.SharedInstance.isBull_Slide = false;
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.SLIDE;

                movestate = MoveState.BLANK;
                break;
            // Moves along the curve at a fixed 20 units per second, independent of the level
            // speed.
            case MoveState.MOVEINCURVEPATH:
                transform.LookAt(movePt);
                transform.position = Vector3.MoveTowards(transform.position, movePt.transform.position, 20 * Time.deltaTime);
                break;
            case MoveState.CURVE1:
                if (BullFinalTarget != null)
                {
                    transform.LookAt(BullFinalTarget);
                    transform.position = Vector3.MoveTowards(transform.position, BullFinalTarget.position, speed * Time.deltaTime);
                }
                break;
            // Moves toward the turn point chosen by the AI roll, and stops as soon as the bull has
            // hit the boundary.
            case MoveState.MOVESTEPS:
                if (!BoundryCollider.SharedInstance.bullHitToBoundry)
                {
                    transform.position = Vector3.MoveTowards(transform.position, BullTurnPoint.position, speed * Time.deltaTime);
                }

                break;
            // After a left dodge the bull runs to BullFinalTarget, which BullAILeft placed on the
            // left side. Resetting SwipeCount reopens input for the next approach.
            case MoveState.MOVELEFT:
                Dust.gameObject.SetActive(false);
                FirstTarget = null;
                SwipeCount = 0;
                if (BullFinalTarget != null)
                {
                    transform.LookAt(BullFinalTarget);
                    transform.position = Vector3.MoveTowards(transform.position, BullFinalTarget.position, speed * Time.deltaTime);
                }

                break;
            // This is the same run as MOVELEFT, toward the right-side point that BullAIRight
            // chose.
            case MoveState.MOVERIGHT:
                Dust.gameObject.SetActive(false);
                FirstTarget = null;
                SwipeCount = 0;

                if (BullFinalTarget != null)
                {
                    transform.LookAt(BullFinalTarget);
                    transform.position = Vector3.MoveTowards(transform.position, BullFinalTarget.position, speed * Time.deltaTime);
                    
                }
              
                
                break;
            // Runs every frame of the attack. The calculateHealth latch inside
            // CalculateHealthOfMetador keeps the damage to one application.
            case MoveState.ATTACK:
                Dust.gameObject.SetActive(false);

                CollisionCount = 0;
                SwipeCount = 0;
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.ATTACK;
                CalculateHealthOfMetador(LevelSelection.bullDamageValue);


                break;
            case MoveState.ROTATE:
                Dust.gameObject.SetActive(false);
                transform.LookAt(Target);
                isBullReachedToTarget = true;
                break;
            // Clears the three charge targets. MOVEFORWARD finds FirstTarget again by tag.
            case MoveState.IDLE:
                Dust.gameObject.SetActive(false);
                FirstTarget = null;
                SecondTarget = null;
                ThirdTarget = null;
                isBullReachedToTarget = true;
                break;
            // Turns toward the matador at a fixed rate. Within 5° the bull plays its settle
            // animation and rotateBullAnim ends the turn.
            case MoveState.SMOOTHROTATE:
                Dust.gameObject.SetActive(false);
                if (!onlyOnceSmoothRotate)
                {
                    relativePoint = transform.InverseTransformPoint(Target.transform.position);
                    onlyOnceSmoothRotate = true;
                }
                if (!rotateBullAnim)
                {
                    bullRotationOrbit.position = transform.position;
                    bullRotationOrbit.LookAt(Target);
                    smoothLookAt(bullRotationOrbit, 28.0f);
                    if (isFacingSameWay(transform, bullRotationOrbit, 5.0f) == true)
                    {
                        BullAnimationScript.SharedInstance.isBull_Settle = false;
                        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.SETTLE;
                        rotateBullAnim = true;
                    }
                    else
                    {
                        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
                    }
                }

                break;
            // The same turn as SMOOTHROTATE, used after an attack. When the bull faces the
            // matador, it hands control to the player's post-attack rotation.
            case MoveState.AFTERATTACKROTATEBULL:
                Dust.gameObject.SetActive(false);
                if (!onlyOnceRotateAfterAtck)
                {
                    relativePoint = transform.InverseTransformPoint(Target.transform.position);
                    onlyOnceRotateAfterAtck = true;
                }
                if (!afterAttackRotateBull)
                {
                    bullRotationOrbit.position = transform.position;
                    bullRotationOrbit.LookAt(Target);
                    smoothLookAt(bullRotationOrbit, 28.0f);
                    if (isFacingSameWay(transform, bullRotationOrbit, 5.0f) == true)
                    {
                        PlayerScript.playerstate = PlayerState.ROTATEMETADORAFTERATTACK;
                        afterAttackRotateBull = true;
                    }
                    else
                    {
                        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
                    }
                }
                break;
            // Spins at a fixed rate until the bull faces within 5°, then hands over to the player
            // state.
            case MoveState.AFTERINTERSECTROTATEBULL:
                Dust.gameObject.SetActive(false);
                if (!afterInterSectRotateBull)
                {

                    bullRotationOrbit.position = transform.position;
                    bullRotationOrbit.LookAt(Target);
                    smoothRotate();
                    if (isFacingSameWay(transform, bullRotationOrbit, 5.0f) == true)
                    {
                        PlayerScript.playerstate = PlayerState.ROTMETAFTERINTERSECT;
                        afterInterSectRotateBull = true;
                    }
                    else
                    {
                        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
                    }
                }
                break;

            // A new two-second Invoke is queued on every frame spent in this state. GameOver
            // cancels the pending calls unless the level was lost by ring-out.
            case MoveState.GAMEOVER:
                Invoke("GameOver", 2);
                break;
            case MoveState.LEVELCLEAR:
                levelClearFlag = true;
                break;
            // The stabbed-fail flag is raised once, guarded by onlyOnceHealthStabbed.
            case MoveState.HEALTHSTABBED:
                if (!onlyOnceHealthStabbed)
                {
                    levelFailStabbedFlag = true;
                    onlyOnceHealthStabbed = true;
                }
                break;
            case MoveState.OUTOFSTAMINA:
                break;
            case MoveState.RINGOUT:
                // Unlike HEALTHSTABBED, this flag is written on every frame spent in the state.
                levelFailRingOutFlag = true;
                break;

            case MoveState.BLANK:
                break;


        }
    }

    /// <summary>
    /// Invoked two seconds after the midpoint slide to resume the charge with the run animation.
    /// </summary>
    private void AssignForwardState()
    {
        BullAnimationScript.SharedInstance.isBull_Run = false;
        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.RUN;
        movestate = MoveState.MOVEFORWARD;
    }

    /// <summary>
    /// Reads the saved balance, adds the growing payout and writes it back. Example: from a balance
    /// of 100, the first dodge gives 110 and the second gives 130. The popup then tweens in and
    /// hides after two seconds.
    /// </summary>
    void AddCoins()
    {
        numberOfCoinsToAdd += 10;
        getCoin = PlayerPrefs.GetInt("SilverCoinBalance");

        getCoin += numberOfCoinsToAdd;
        print("getcoin=" + getCoin);


        PlayerPrefs.SetInt("SilverCoinBalance", getCoin);

        showAddedCoin = true;
        LeanTweenManager.SharedInstance.LeanTweens("HUD");
        StartCoroutine(DissableCoinTex(2.0f));
    }

    /// <summary>
    /// Turns about the world up axis by Time.deltaTime × 2.7 each frame, so the turn rate does not
    /// depend on the frame rate.
    /// </summary>
    private void smoothRotate()
    {
        transform.RotateAround(Vector3.up, Time.deltaTime * 2.7f);
    }

    /// <summary>
    /// The same lazy loading as LoadTutorialTexture. The rage meter and the bull health bar share
    /// one texture.
    /// </summary>
    private void LoadHUDTexture()
    {
        if (coinTex == null)
        {
            coinTex = Resources.Load("Texture/HUD/coin") as Texture2D;
        }
        if (coinBar == null)
        {
            coinBar = Resources.Load("Texture/HUD/Coins") as Texture2D;
        }
        if (healthBar == null)
        {
            healthBar = Resources.Load("Texture/player/bullBar") as Texture2D;
        }

        if (BullRageBox == null)
        {
            BullRageBox = Resources.Load("Texture/player/bullBarBrown") as Texture2D;
        }
        if (BullRageOL == null)
        {
            BullRageOL = Resources.Load("Texture/HUD/rageOL") as Texture2D;
        }
        if (bullRageMeterBar == null)
        {
            bullRageMeterBar = Resources.Load("Texture/player/bluebar") as Texture2D;
        }
        if (bullHealthBar == null)
        {
            bullHealthBar = Resources.Load("Texture/player/bluebar") as Texture2D;
        }
        if (staminaBar == null)
        {
            staminaBar = Resources.Load("Texture/HUD/bar_blue") as Texture2D;
        }
        if (barNumberBox == null)
        {
            barNumberBox = Resources.Load("Texture/HUD/barnumber_box") as Texture2D;
        }
        if (flagNumberBox == null)
        {
            flagNumberBox = Resources.Load("Texture/HUD/flagnumber_box") as Texture2D;
        }
        if (hudFlag == null)
        {
            hudFlag = Resources.Load("Texture/HUD/flag") as Texture2D;
        }
        if (pauseBtnstyle == null)
        {
            pauseBtnstyle = new GUIStyle();
            pauseBtnstyle.normal.background = Resources.Load("Texture/HUD/pause_button") as Texture2D;
            pauseBtnstyle.active.background = Resources.Load("Texture/HUD/pause_buttonpress") as Texture2D;
        }

        if (hudPlayBtnStyle == null)
        {
            hudPlayBtnStyle = new GUIStyle();
            hudPlayBtnStyle.normal.background = Resources.Load("Texture/HUD/play_button") as Texture2D;
            hudPlayBtnStyle.active.background = Resources.Load("Texture/HUD/play_buttonpress") as Texture2D;
        }

        if (hudlblStyle == null)
        {
            hudlblStyle = new GUIStyle();
            hudlblStyle.font = Resources.Load("Font/TOONISH") as Font;
            hudlblStyle.normal.textColor = Color.white;
            hudlblStyle.alignment = TextAnchor.MiddleRight;
        }

        if (hudLevelLblStyle == null)
        {
            hudLevelLblStyle = new GUIStyle();
            hudLevelLblStyle.font = Resources.Load("Font/TOONISH") as Font;
            hudLevelLblStyle.normal.textColor = Color.white;
            hudLevelLblStyle.alignment = TextAnchor.MiddleRight;
        }
    }

    /// <summary>
    /// This call also moves face to y = 0 as a side effect. It then compares the two forward
    /// vectors in degrees: an angle of 4° with a viewAngle of 5 returns true.
    /// </summary>
    public bool isFacingSameWay(Transform face, Transform aim, float viewAngle)
    {

        face.position = new Vector3(face.position.x, 0, face.position.z);
        return Vector3.Angle(face.forward, aim.forward) <= viewAngle;
    }

    /// <summary>
    /// target keeps only its yaw. The bull slerps toward the direction of the matador by
    /// Time.deltaTime × 2 per frame, about 3% of the remaining turn at 60 frames per second. The
    /// look rotation's x and z components are zeroed to drop pitch and roll.
    /// </summary>
    private void smoothLookAt(Transform target, float rotateSpeed)
    {
        target.eulerAngles = new Vector3(0, target.eulerAngles.y, 0);

        Quaternion lookRotation = Quaternion.LookRotation(Target.position - transform.position, Vector3.right);
        lookRotation.x = 0;
        lookRotation.z = 0;

        transform.rotation = Quaternion.Slerp(transform.rotation, lookRotation, Time.deltaTime * 2);
    }

    /// <summary>
    /// Lerps the bull toward target's rotation by rotateSpeed × Time.deltaTime. With 2.5 at 60
    /// frames per second, that is about 4% of the remaining turn per frame.
    /// </summary>
    void BullSmoothRotate(Transform target, float rotateSpeed)
    {
        transform.rotation = Quaternion.Lerp(transform.rotation, target.rotation, rotateSpeed * Time.deltaTime);
    }

    /// <summary>
    /// Example: with a base health of 100 and damage of 20, the multiplier is 1.41 and the new
    /// width is round(141 − 28.2) = 113. A result below zero is clamped to 0. While a shield boost
    /// is active, no damage is taken and the latch stays open.
    /// </summary>
    void CalculateHealthOfMetador(int damageValue)
    {

        if (!calculateHealth)
        {
            if (!shieldBoostFlag)
            {
                HeroHealthValue = Mathf.RoundToInt(HeroHealth.SharedInstance.CalculateHeroHealth(damageValue));
                prevBarwidth = barWidth;

                getBaseHealth = HeroHealth.currentBaseHealthOfPlayer;

                healthMultiplyer = (141.0f) / getBaseHealth;

                newBarwidhth = Mathf.RoundToInt(prevBarwidth - (damageValue * healthMultiplyer));

                if (newBarwidhth < 0.0f)
                {
                    newBarwidhth = 0;
                }


                // A hit while rage is between 1 and 4 removes one rage step of 28.2 px. A count of
                // 0 or a full meter is left unchanged.
                if (rageCount < rageCountLimit && rageCount != 0)
                {
                    rageCount--;
                    bullrageNewBarwidth -= 28.2f;
                    decreaseRageBarFlag = true;
                }

                calculateHealth = true;
            }
        }
    }

    /// <summary>
    /// Shrinks the bar by 1 px per frame. Going from 141 to 113 takes 28 frames. When the target is
    /// at or above the current width, the bar snaps to it and the animation ends.
    /// </summary>
    void BarProgress()
    {
        if (newBarwidhth < barWidth)
        {
            barWidth--;
        }
        if (newBarwidhth >= barWidth)
        {
            barWidth = newBarwidhth;
            changeBarWidth = false;
        }
    }

    /// <summary>
    /// Grows the rage bar by 1 px per frame. A 28.2 px step takes 29 frames, and the last frame
    /// snaps to the exact target.
    /// </summary>
    void IncreaseRageBar()
    {
        if (rageCount <= rageCountLimit)
        {
            if (bullRagebarwidth <= bullrageNewBarwidth)
            {
                bullRagebarwidth = bullRagebarwidth + 1;
            }
            if (bullRagebarwidth >= bullrageNewBarwidth)
            {
                bullRagebarwidth = bullrageNewBarwidth;
                increaseRageBarFlag = false;
            }
        }
    }

    /// <summary>
    /// The reverse of IncreaseRageBar: 1 px per frame down, then a snap to the target.
    /// </summary>
    void DecreaseRageBar()
    {
         if (bullRagebarwidth >= bullrageNewBarwidth)
            {
                bullRagebarwidth = bullRagebarwidth - 1;
            }
            if (bullRagebarwidth <= bullrageNewBarwidth)
            {
                bullRagebarwidth = bullrageNewBarwidth;
                decreaseRageBarFlag = false;
            }
        
    }
    /// <summary>
    /// Example: going from 141 to 133.95 takes 7 frames to reach 134. The eighth frame reaches 133,
    /// which is at or below the target, so the bar snaps to 133.95 and the countdown stops.
    /// </summary>
    void DecreaseBullHealth()
    {
        if (bullBarWidth > bullBarTargetWidth)
        {
            bullBarWidth = bullBarWidth - 1;

        }
        if (bullBarWidth <= bullBarTargetWidth)
        {
            bullBarWidth = bullBarTargetWidth;
            Debug.Log("bullbarwidht=" + bullBarWidth);
            Debug.Log("bullhealth=" + bullBarTargetWidth);

            decreaseBullHealth = false;
            Debug.Log("Equla");
        }

    }

    /// <summary>
    /// Invoked 10 seconds after a rage reset, so dodges count toward rage again.
    /// </summary>
    void StopRageMeter()
    {
        stopRageMeterFlag = false;
    }

    /// <summary>
    /// Grows the bar by 1 px per frame while it is below newBarwidhth. The flag is cleared only
    /// when the bar reaches the 141 px cap.
    /// </summary>
    void IncreaseBar()
    {
        if (barWidth < newBarwidhth)
        {
            barWidth++;
        }
        if (barWidth >= 141.0f)
        {
            barWidth = 141.0f;
            increaseBarWidth = false;
        }
    }

    /// <summary>
    /// Removes one equal share per flag: with 3 flags, each call takes 47 px off the bar.
    /// </summary>
    void CalculateHealthOfBull()
    {
        bullBarWidth -= 141 / (LevelSelection.totalFlags);
      
    }
	
    /// <summary>
    /// Unity calls OnGUI several times per frame, once for each GUI event. Any Invoke scheduled in
    /// here is therefore queued repeatedly.
    /// </summary>
    private void OnGUI()
    {
        if(Input.GetMouseButtonDown(0))
        {
            Start_POS = Input.mousePosition;
        }

        // Another script can set cancleflag to cancel every pending Invoke on this component once.
        if (RightColliderScript.cancleflag)
        {
            CancelInvoke();
            RightColliderScript.cancleflag = false;
        }
        // The whole layout uses a 960×640 design. On a 1920×1080 screen everything is scaled by 2
        // horizontally and 1.6875 vertically.
        GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity,
                         new Vector3(Screen.width / 960.0f, Screen.height / 640.0f, 1));
        
        // The rage banner is suppressed while paused or while the HUD overlay is up. The language
        // prefs decide only whether its label is drawn.
        if (BullAnimationScript.showRageText && !isPause && !IdleAnimationSCript.HUdflag)
        {
            GUI.DrawTexture(new Rect(397, 168, 214, 65), TutorialBase4);
            tutorialTextStyle.fontSize = 40;
            if (PlayerPrefs.GetInt("EnglishLang") == 1)
            {
                GUI.Label(new Rect(456, 186, 500, 400), "Rage!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("SpanishLang") == 1)
            {
                GUI.Label(new Rect(456, 186, 500, 400), "Rage!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Portugues") == 1)
            {
                GUI.Label(new Rect(456, 186, 500, 400), "Rage!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                GUI.Label(new Rect(456, 186, 500, 400), "Rage!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(456, 186, 500, 400), "Rage!", tutorialTextStyle);
            }
            
        }
		
		 // The level-2 barrel hint shows only when no other prompt, pause or HUD overlay is up.
		 if (showBarrelText && !FlagInitializeScript.bulldiscripFlag4 && !PlayerScript.showTapText && !isPause && !IdleAnimationSCript.HUdflag)
        {
            ShowBarrelText();
        }
       
        // The tap-direction prompt is drawn on level 2 only.
        if (showtapText && !PlayerScript.showTapText && !BullAnimationScript.showRageText && !IdleAnimationSCript.HUdflag && !isPause)
        {
            if (LevelSelection.levelNo == 2)
            {
                ShowTapText();
            }
            
        }

        // The run prompt follows a dodge. On level 2 it asks the player to collect the lance until
        // two lances are held or no "LanceToPoke" object remains.
        if(PlayerScript.showTapText && !isPause && !IdleAnimationSCript.HUdflag && !leftDodgeEmptiedBullBar && !rightDodgeEmptiedBullBar && !RightColliderScript.LanceCollectedFlag)
        {
            GUI.DrawTexture(new Rect(309, 94, 429, 86), TutorialBase3);
            if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
            {
                if(LevelSelection.levelNo != 2)
                {
                    tutorialTextStyle.fontSize = 25;
                    GUI.Label(new Rect(402, 123, 1000, 400), "Tap anywhere to run ", tutorialTextStyle);
                }
                if (LevelSelection.levelNo == 2)
                {
                    if (LanceCollisionScript.LanceTotal == 2 || GameObject.Find("LanceToPoke") == null)
                    {
                        tutorialTextStyle.fontSize = 25;
                        GUI.Label(new Rect(380, 123, 1000, 400), "Tap anywhere to run ", tutorialTextStyle);
                    }
                    else
                    {
                        tutorialTextStyle.fontSize = 25;
                        GUI.Label(new Rect(402, 123, 1000, 400), "Tap to Collect the lance ", tutorialTextStyle);
                    }
                }
            }
           
        }


        // The coin popup follows the positions animated by LeanTweenManager.
        if (showAddedCoin && !showText && !IdleAnimationSCript.HUdflag && !isPause)
        {
            GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[0].x, LeanTweenManager.SharedInstance.btnRect[0].y, 60, 60), coinTex);
            GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[1].x, LeanTweenManager.SharedInstance.btnRect[1].y, 50, 50), "" + numberOfCoinsToAdd, lblCoinStyle1);
        }

        // The tutorial is drawn only while it is running and no countdown is showing.
        if (tempTutorial == 0 && !isPause && !GUIManagerScript.startCount)
        {
            DrawTutorial();
        }
        if (tutorialPopup && !isPause)
        {
            GUI.DrawTexture(new Rect(218, 219, 566, 211), TutorialBase1);
            if (PlayerPrefs.GetInt("EnglishLang") == 1)
            {
                tutorialTextStyle.fontSize = 25;
                GUI.Label(new Rect(312, 265, 400, 400), "Do you want to play the tutorial?", tutorialTextStyle);
               
            }
            if (PlayerPrefs.GetInt("SpanishLang") == 1)
            {
                
                tutorialTextStyle.fontSize = 25;
                GUI.Label(new Rect(342, 265, 1000, 400), "Quieres jugar el tutorial?", tutorialTextStyle);
                
            }
            if (PlayerPrefs.GetInt("Portugues") == 1)
            {
                
                tutorialTextStyle.fontSize = 25;
                GUI.Label(new Rect(340, 266, 1000, 400), "Você quer jogar o tutorial?", tutorialTextStyle);
               
            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                tutorialTextStyle.fontSize = 25; 
                GUI.Label(new Rect(256, 265, 400, 400), "Bilgilendirici oyunu oynamak ister misiniz?", tutorialTextStyle);

            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                tutorialTextStyle.fontSize = 25; 
                GUI.Label(new Rect(285, 276, 400, 400), "Вы хотите, чтобы играть в учебник?", tutorialTextStyle);

            }
            // Yes: saves the tutorial as pending, freezes the camera fly-through and opens the
            // welcome step. Both evade sides stay closed until they are taught.
            if (GUI.Button(new Rect(287, 349, 159, 47), "", yesBtnStyle))
            {
                Time.timeScale = 1;
                tempTutorial = 0;
                PlayerPrefs.SetInt("Level1Tutorial", 0);
                tempTutorial = PlayerPrefs.GetInt("Level1Tutorial");
                if (GameObject.Find("Camera bull follow") != null)
                {
                    GameObject.Find("Camera bull follow").animation["bull follow animation"].speed = 0;
                }
                welcomePopup = true;
                onlyOnceEvade = false;
                leftArwFlash = false;
                rightArwFlash = false;
                canButtonTap = false;
                pokePopupFlag = false;
                evadePopup = false;
                swipeLeftRight = false;
                tutorialPopup = false;

            }
            // No: saves the tutorial as done, opens both evade sides and tap input at once, and
            // resumes the camera fly-through.
            if (GUI.Button(new Rect(527, 349, 159, 47), "", NoBtnStyle))
            {
                Time.timeScale = 1;
                tempTutorial = 1;
                tutorialTextStyle.fontSize = 25; 
                PlayerPrefs.SetInt("Level1Tutorial", 1);
                onlyOnceEvade = true;
                tapLR = true;
                evadePopup = true;
                swipeLeftRight = true;
                leftArwFlash = true;
                rightArwFlash = true;
                canButtonTap = true;
                pokePopupFlag=false;
                if (GameObject.Find("Camera bull follow") != null)
                {
                    GameObject.Find("Camera bull follow").animation["bull follow animation"].speed = 1;
                }
                tutorialPopup = false;

            }

            if (PlayerPrefs.GetInt("EnglishLang") == 1)
            {
                GUI.Label(new Rect(341, 362, 50, 50), "Yes", btnTextStyle);
                GUI.Label(new Rect(594, 363, 50, 50), "No", btnTextStyle);
                
            }
            if (PlayerPrefs.GetInt("SpanishLang") == 1)
            {
                btnTextStyle.fontSize = 23;
                GUI.Label(new Rect(350, 362, 50, 50), "SI", btnTextStyle);
                GUI.Label(new Rect(594, 363, 50, 50), "No", btnTextStyle);

            }
            if (PlayerPrefs.GetInt("Portugues") == 1)
            {
                GUI.Label(new Rect(341, 362, 50, 50), "SIM", btnTextStyle);
                GUI.Label(new Rect(587, 362, 50, 50), "NÃO", btnTextStyle);

            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                GUI.Label(new Rect(336, 362, 50, 50), "EVET", btnTextStyle);
                GUI.Label(new Rect(571, 362, 50, 50), "HAYIR", btnTextStyle);


            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(344, 361, 50, 50), "ДА", btnTextStyle);
                GUI.Label(new Rect(584, 360, 50, 50), "НЕТ", btnTextStyle);

            }
            
        }
        // The HUD is drawn only when no pause, result, achievement, description, countdown or
        // tutorial-question screen is up.
        if (((!RightColliderScript.LanceCollectedFlag && !isPause
                && !levelFailRingOutFlag && !levelFailStabbedFlag && !RightColliderScript.gameClear
                && !GUIManagerScript.Okclear && !FlagInitializeScript.bulldiscripFlag && !FlagInitializeScript.bulldiscripFlag1
                && !FlagInitializeScript.bulldiscripFlag2 && !FlagInitializeScript.bulldiscripFlag3 && !FlagInitializeScript.bulldiscripFlag4
                && !GUIManagerScript.evadeAchievementPopup && !GUIManagerScript.coinAchievementPopup && !GUIManagerScript.lanceAchievementPopup && !GUIManagerScript.bullDownAchievementPopup && !GUIManagerScript.allLevelsAchievementPopup
             && !IdleAnimationSCript.HUdflag && !IdleAnimationSCript.startCount
             &&
                  !GUIManagerScript.startCount && !tutorialPopup)))
        {
            DrawHUD();
        }
       
         // On levels 16 and above, a 20-unit ray from BullRightTarget along the bull's forward
         // direction looks for the boundary. The flag is only set here and never cleared.
         if (LevelSelection.levelNo >= 16)
         {
             if( Physics.Raycast(GameObject.Find("BullRightTarget").transform.position, transform.forward, out hit, 20.0f))
             {
                if (hit.collider.tag == "BoundryCollider")
                 {
                     print("turnPoint hit left >>!" + hit.transform.name);
                    rayCastTurnPoint = true;
                 }

             }
		 
       }

        // The praise picture is drawn at the tweened position, and its width depends on the
        // texture's name.
        if (showText && !isPause && !IdleAnimationSCript.HUdflag && !IdleAnimationSCript.startCount)
        {
            if (textures[val].name == "Excellent")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 400, 60), textures[val]);
            }
            if (textures[val].name == "marvelous")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 400, 60), textures[val]);
            }
            if (textures[val].name == "Superb")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 500, 60), textures[val]);
            }
            if (textures[val].name == "Sweet")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 600, 60), textures[val]);
            }
            if (textures[val].name == "Wonderful")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 500, 60), textures[val]);

            }
            if (textures[val].name == "03")
            {

                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 500, 60), textures[val]);
            }
            if (textures[val].name == "06")
            {
               
                GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[2].rect.x, LeanTweenManager.SharedInstance.btnRect[2].rect.y, 600, 60), textures[val]);
            }


        }


        // Swipe mode, chosen in the main menu.
        if (MainMenuScript.SwipeFlag  && !isPause && !GUIManagerScript.settingInFlag)
        {
            if (enableButtons && !isPause)
            {
                // When the bull comes within 19 units during the tutorial, the first pass asks for
                // a right evade and later passes ask for either side.
                if (dist <= 19.0f && dist > 0.0f && tempTutorial == 0)
                {
                    if (!onlyOnceEvade)
                    {
                        evadePopup = true;
                    }
                    else
                    {
                        swipeLeftRight = true;
                    }

                }
                // Level 2 stops the run animation and shows the prompt. tapLR then holds the bull
                // in Update until a dodge is accepted.
                if (dist <= 19.0f && dist > 0.0f && LevelSelection.levelNo == 2 && !tapLR)
                {
                    animation["Run"].speed = 0;
                    showtapText = true;
                    tapLR = true;
                }

            }

            // Flicks are read only while SwipeCount is below 2, so one accepted dodge, which adds
            // 2, closes input until the bull's next run.
            if (enableButtons && !isPause && tapLR  && SwipeCount < 2)
            {
                if (!isPause)
                {
                    flickTypeObj = FCObject.GetFlick();

                }

                // A left flick needs swipeLeftRight, so the first tutorial evade can only be made
                // to the right.
                if (swipeLeftRight && !isPause && flickTypeObj == FlickControl.FlickType.Left)
                {
                    // A release more than 70 px above the press hides the trail. Otherwise, a
                    // release more than 10 px to either side shows it.
                    if(Input.GetMouseButtonUp(0))
                    {
                        if(Input.mousePosition.y > (Start_POS.y + 70))
                        {
                            isAllowSwipeTrail = false;
                        }
                        else if (Input.mousePosition.x > Start_POS.x + 10)
                        {
                            isAllowSwipeTrail = true;
                        }
                        else if (Input.mousePosition.x < Start_POS.x - 10)
                        {
                            isAllowSwipeTrail = true;
                        }
                    }
                    SwipeCount++;

                    // The left dodge counts only when the finger is on the left half of the screen
                    // (x < 480 on a 960 px screen) and the bull is inside the 0–19 window.
                    if (Input.mousePosition.x < Screen.width / 2 && dist <= 19.0f && dist > 0.0f && !isPause && tapLR)
                    {
                        SwipeCount++;
                        if (tempTutorial == 0)
                        {
                            Time.timeScale = 1;
                            evadePopup = false;
                            isAllowSwipeTrail = false;
                            animation["Run"].speed = 1f;
                            leftArwFlash = false;
                            leftArwFlash1 = true;
                            canButtonTap = false;
                            swipeLeftRight = false;
                        }
                        showtapText = false;
                        leftBtnPress = true;
                        if (tapLR && LevelSelection.levelNo == 2)
                        {
                            animation["Run"].speed = 1f;
                            Debug.Log("tap false");
                            tapLR = false;
                        }
                        CollisionCount = 0;
                        decreaseBullHealth = true;
                        AddCoins();
                        BullAILeft();
                        // With a lance, the dodge becomes a lance attack graded by distance, and
                        // the bull slows to 25 for three seconds.
                        if (LanceCollisionScript.LanceFlag)
                        {
                            isAllowSwipeTrail = true;

                            LeftFlag = true;
                            RightFlag = false;
                            if (dist >= 0 && dist <= 9)
                            {
                                Nearflag1 = true;
                            }
                            else if (dist > 9 && dist <= 19)
                            {
                                Farflag1 = true;
                            }
                            PlayerAnimationScript.playerAnimState = PlayerAnimState.LanceRightAttack;
                            speed = 25;
                            StartCoroutine(SpeedLow(3f));
                        }
                        else
                        {
                            LeftFlag = false;
                            isAllowSwipeTrail = true;
                            PlayerAnimationScript.playerAnimState = PlayerAnimState.LEFTSWIPE;
                        }
                        // Turns off kinematic mode so physics can move the bull's Rigidbody during
                        // the pass.
                        GameObject.FindGameObjectWithTag("Bull").GetComponent<Rigidbody>().isKinematic = false;
                        correctTap = false;
                        enableButtons = false;
                    }
                }
                // Because && binds tighter than ||, an open evadePopup enters this block even
                // while paused or when tapLR is false.
                if (evadePopup || swipeLeftRight && !isPause && tapLR)
                {
                    if (flickTypeObj == FlickControl.FlickType.Right)
                    {
                        if (Input.GetMouseButtonUp(0))
                        {
                            if (Input.mousePosition.y > (Start_POS.y + 70))
                            {
                                isAllowSwipeTrail = false;
                            }
                            else if (Input.mousePosition.x > Start_POS.x + 10)
                            {
                                isAllowSwipeTrail = true;
                            }
                            else if (Input.mousePosition.x < Start_POS.x - 10)
                            {
                                isAllowSwipeTrail = true;
                            }
                        }
                        SwipeCount++;
                        // The right dodge needs the finger on the right half of the screen and the
                        // bull within range.
                        if (Input.mousePosition.x > Screen.width / 2 && dist <= 19.0f && dist > 0.0f && !isPause)
                        {
                            SwipeCount++;
                            if (tempTutorial == 0)
                            {
                                Time.timeScale = 1;
                                evadePopup = false;
                                isAllowSwipeTrail = false;
                                animation["Run"].speed = 1f;
                                swipeLeftRight = false;
                                rightArwFlash = false;
                                rightArwFlash1 = true;
                                canButtonTap = false;
                            }
                            if (tapLR && LevelSelection.levelNo == 2)
                            {
                                animation["Run"].speed =1f;
                                Debug.Log("tap false");
                                tapLR = false;
                            }
                            showtapText = false;
                            rightBtnPress = true;
                            decreaseBullHealth = true;
                            AddCoins();
                            BullAIRight();
                            CollisionCount = 0;
                            if (LanceCollisionScript.LanceFlag)
                            {
                                RightFlag = true;
                                LeftFlag = false;
                                if (dist >= 0 && dist <= 9)
                                {
                                    Nearflag = true;
                                }
                                else if (dist > 9 && dist <= 19)
                                {
                                    Farflag = true;
                                }
                                speed = 25;
                                StartCoroutine(SpeedLow(3f));
                                PlayerAnimationScript.playerAnimState = PlayerAnimState.LanceLeftAttack;
                            }
                            else
                            {
                                RightFlag = false;
                                PlayerAnimationScript.playerAnimState = PlayerAnimState.RIGHTSWIPE;
                            }
                            GameObject.FindGameObjectWithTag("Bull").GetComponent<Rigidbody>().isKinematic = false;
                            correctTap = false;
                            enableButtons = false;
                        }
                        // The swipe animation flags are reset after every right flick, whether or
                        // not it was accepted.
                        PlayerAnimationScript.SharedInstance.isPlayer_LeftSwipe = false;
                        PlayerAnimationScript.SharedInstance.isPlayer_RightSwipe = false;
                    }
                }





            }
        }
        // Tap mode, chosen in the main menu.
        if (MainMenuScript.TapFlag)
        {
            // Once a tap has used a side, that side's arrow stops blinking.
            if (rightArwFlash1)
            {
                CancelInvoke("RightArwFlash");
            }
            if (leftArwFlash1)
            {
                CancelInvoke("LeftArwFlash");
            }

            if (enableButtons && !isPause)
            {
                // When the bull comes within range during the tutorial, the waiting tap zone opens
                // and its arrow starts blinking.
                if (dist <= 19.0f && dist > 0.0f && tempTutorial == 0)
                {
                    canButtonTap = true;
                    if (!onlyOnceEvade)
                    {
                        evadePopup = true;
                        if (!onlyOnceArwFlash)
                        {
                            // The arrow visibility flag toggles every 0.4 s. The
                            // onlyOnceArwFlash latch keeps this from being re-registered on
                            // each OnGUI call; swipeLeftRight clears it again in DrawTutorial
                            // once a tap has stopped an arrow.
                            InvokeRepeating("RightArwFlash", 0, 0.4f);
                            rightArwFlash1 = false;
                            tapLR = true;
                            onlyOnceArwFlash = true;
                        }
                    }
                    else
                    {
                        swipeLeftRight = true;
                        if (!onlyOnceArwFlash)
                        {
                            InvokeRepeating("RightArwFlash", 0, 0.4f);
                            InvokeRepeating("LeftArwFlash", 0, 0.4f);
                            tapLR = true;
                            leftArwFlash1 = false;
                            rightArwFlash1 = false;
                            onlyOnceArwFlash = true;
                        }
                    }

                }
                // The same level-2 hold as in swipe mode.
                if (dist <= 19.0f && dist > 0.0f && LevelSelection.levelNo == 2 && !tapLR)
                {
                    animation["Run"].speed = 0;
                    showtapText = true;
                    tapLR = true;
                }

                // The left tap zone works only after the first evade has been taught.
                if (onlyOnceEvade && !isPause && tapLR)
                {
                    // An invisible 150×250 button on the left edge. A click counts only while
                    // canButtonTap is true and no countdown is running.
                    if (GUI.Button(new Rect(13, 255, 150, 250), "", GUIStyle.none) && canButtonTap && !isPause && !GUIManagerScript.startCount && !IdleAnimationSCript.startCount)
                    {
                        if (LanceCollisionScript.LanceFlag)
                        {
                            LeftFlag = true;
                            RightFlag = false;
                            Debug.Log("leftlag=" + LeftFlag);
                            PlayerAnimationScript.playerAnimState = PlayerAnimState.LanceRightAttack;
                            CancelInvoke("PlaySlideAnimation");
                            speed = 25;
                            StartCoroutine(SpeedLow(3f));
                        }
                        else
                        {
                            LeftFlag = false;
                            Debug.Log("leftlag=" + LeftFlag);
                            PlayerAnimationScript.SharedInstance.isPlayer_LeftSwipe = false;
                            PlayerAnimationScript.playerAnimState = PlayerAnimState.LEFTSWIPE;

                        }
                        Debug.Log("dist=" + dist);

                        // A tap made outside the 0–19 window still closes the input window, and it
                        // costs stamina instead of making a dodge.
                        if (dist <= 19.0f && dist > 0.0f)
                        {

                            if (tempTutorial == 0)
                            {
                                Time.timeScale = 1;
                                evadePopup = false;
                                animation["Run"].speed = 1f;
                                leftArwFlash = false;
                                leftArwFlash1 = true;
                                canButtonTap = false;
                                swipeLeftRight = false;
                            }
                            CollisionCount = 0;
                            showtapText = false;
                            leftBtnPress = true;
                            if (tapLR && LevelSelection.levelNo == 2)
                            {
                                animation["Run"].speed = 1f;
                                Debug.Log("tap false");
                                tapLR = false;
                            }
                            // Tap and swipe dodges alike start the bull-health countdown.
                            decreaseBullHealth = true;
                           
                            AddCoins();
                            BullAILeft();
                            GameObject.FindGameObjectWithTag("Bull").GetComponent<Rigidbody>().isKinematic = false;
                            correctTap = false;
                            
                        }
                        else
                        {
                            reduceStamina = true;
                        }

                        enableButtons = false;
                    }
                    Debug.Log("leftarwflash1=" + leftArwFlash1 + "canbuttontap=" + canButtonTap + "leftarwflash=" + leftArwFlash);
                    // The arrow is drawn only while its flash flag is true, so the repeating
                    // toggle makes it blink.
                    if (leftArwFlash && !pokePopupFlag && canButtonTap && !isPause && !IdleAnimationSCript.HUdflag && !GUIManagerScript.startCount && !IdleAnimationSCript.startCount)
                    {
                        GUI.Button(new Rect(50, 350, 63, 88), "", LeftArw);
                    }

                }


                if (tapLR)
                {
                    // The matching invisible button on the right edge. Unlike the left zone, it
                    // needs only tapLR.
                    if (GUI.Button(new Rect(802, 256, 150, 250), "", GUIStyle.none) && canButtonTap && !isPause && !GUIManagerScript.startCount && !IdleAnimationSCript.startCount)
                    {
                        if (LanceCollisionScript.LanceFlag)
                        {
                            RightFlag = true;
                            Debug.Log("rightflag=" + RightFlag);
                            LeftFlag = false;
                            speed = 25;
                            CancelInvoke("PlaySlideAnimation");
                            StartCoroutine(SpeedLow(3f));

                            PlayerAnimationScript.playerAnimState = PlayerAnimState.LanceLeftAttack;
                        }
                        else
                        {
                            RightFlag = false;
                            Debug.Log("rightflag=" + RightFlag);
                            PlayerAnimationScript.SharedInstance.isPlayer_RightSwipe = false;
                            PlayerAnimationScript.playerAnimState = PlayerAnimState.RIGHTSWIPE;
                        }
                        Debug.Log("dist=" + dist);
                        if (dist <= 19.0f && dist > 0.0f)
                        {
                            if (tempTutorial == 0)
                            {
                                Time.timeScale = 1;
                                evadePopup = false;
                                animation["Run"].speed = 1f;
                                swipeLeftRight = false;
                                rightArwFlash = false;
                                rightArwFlash1 = true;
                                canButtonTap = false;
                            }
                            CollisionCount = 0;
                            showtapText = false;
                            AddCoins();
                            if (tapLR && LevelSelection.levelNo == 2)
                            {
                                animation["Run"].speed = 1f;
                                Debug.Log("tap false");
                                tapLR = false;
                            }
                            decreaseBullHealth = true;
                            rightBtnPress = true;
                            
                            BullAIRight();
                            GameObject.FindGameObjectWithTag("Bull").GetComponent<Rigidbody>().isKinematic = false;
                            correctTap = false;

                        }
                        else
                        {
                            reduceStamina = true;
                        }

                        enableButtons = false;
                    }
                    if (rightArwFlash && !pokePopupFlag && canButtonTap && !isPause && !IdleAnimationSCript.HUdflag && !GUIManagerScript.startCount && !IdleAnimationSCript.startCount)
                    {
                        GUI.Button(new Rect(850, 350, 63, 88), "", RightArw);
                    }

                }

            }
        }
      
       
        
    }
	
	
    /// <summary>
    /// The slice grows smaller at higher levels. At level 3 it is 7.05 px, so a full 141 px bar
    /// takes about 20 dodges; at level 30 it is 1.41 px, about 100 dodges.
    /// </summary>
    private void BullAIRight()
    {
        if (LevelSelection.levelNo >= 1 && LevelSelection.levelNo <= 5)
        {
            bullBarTargetWidth = bullBarWidth - 7.05f;

            // bullBarWidthAfterDodge carries the same post-dodge value as bullBarTargetWidth. It is
            // checked at once, while bullBarWidth itself only counts down over later frames in
            // DecreaseBullHealth.
            bullBarWidthAfterDodge = bullBarWidth - 7.05f;
        }
        if (LevelSelection.levelNo >= 6 && LevelSelection.levelNo <= 10)
        {
            bullBarTargetWidth = bullBarWidth - 5.64f;

            bullBarWidthAfterDodge = bullBarWidth - 5.64f;
        }
        if (LevelSelection.levelNo >= 11 && LevelSelection.levelNo <= 15)
        {
            bullBarTargetWidth = bullBarWidth - 4.23f;

            bullBarWidthAfterDodge = bullBarWidth - 4.23f;
        }
        if (LevelSelection.levelNo >= 16 && LevelSelection.levelNo <= 20)
        {
            bullBarTargetWidth = bullBarWidth - 2.82f;

            bullBarWidthAfterDodge = bullBarWidth - 2.82f;
        }
        if (LevelSelection.levelNo >= 21 && LevelSelection.levelNo <= 45)
        {
            bullBarTargetWidth = bullBarWidth - 1.41f;

            bullBarWidthAfterDodge = bullBarWidth - 1.41f;
        }
        // Once the next slice would empty the bar, rightDodgeEmptiedBullBar is raised.
        // OnCollisionEnter then stops offering the run/tap prompt while it or
        // leftDodgeEmptiedBullBar is set.
        if (bullBarWidthAfterDodge <= 0.0f)
        {
            rightDodgeEmptiedBullBar = true;
        }

        // While rage is suspended after a reset, dodges do not add to it.
        if (!stopRageMeterFlag)
        {
            rageCount++;
        }
        // Each counted dodge adds 141 / 5 = 28.2 px, so five dodges fill the meter.
        if (rageCount <= rageCountLimit && !stopRageMeterFlag)
        {
            
            bullrageNewBarwidth = bullrageNewBarwidth + (141 / 5.0f);
            increaseRageBarFlag = true;

        }
        // The sixth counted dodge empties the meter, suspends rage for 10 seconds and restores the
        // level speed.
        if (rageCount == rageCountLimit + 1)
        {
             rageCount = 0;
             stopRageMeterFlag = true;
             bullRagebarwidth = 0.0f;
             bullrageNewBarwidth = 0.0f;
             BullAnimationScript.showRageText = false;
             Invoke("StopRageMeter", 10);
             SpeedIncrement();
            
        }

        // From level 26, a 1–99 roll above 70 (29 of the 99 values) stops the bull short at the
        // "BullTargetRight1" point.
        if (LevelSelection.levelNo >= 26)
        {
            rndStopDist = Random.Range(1, 100);
            print("stopdis=" + rndStopDist);
            getRightPoint = Random.Range(0, 2);
            getMidRightPoint = Random.Range(0, 2);
            if (rndStopDist > probPercentOfAI)
            {
                evadeShortDist = true;
                Debug.Log("dana roe");
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetRight1").transform.position;
            }
            else
            {
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetRight").transform.position;
            }
        }
        else
        {
            GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetRight").transform.position;
        }
        // From level 16, a second roll above 70 turns the bull at one of two side points, chosen
        // by getRightPoint.
        if (LevelSelection.levelNo >= 16)
        {
            rndSteps = Random.Range(1, 100);
            print("steps=" + rndSteps);
            getRightPoint = Random.Range(0, 2);
            if (rndSteps > probPercentOfAI)
            {
                GameObject.Find("BullTurnPoint").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetRight").transform.position;
                if (getRightPoint == 0)
                {
                    GameObject.Find("BullTurnPoint").transform.localPosition = GameObject.FindGameObjectWithTag("RightPoint1").transform.position;
                  
                }
                if (getRightPoint == 1)
                {
                    GameObject.Find("BullTurnPoint").transform.localPosition = GameObject.FindGameObjectWithTag("RightPoint2").transform.position;
                  
                }
                Debug.Log("in the steps...");
               
            }
            else if(rndStopDist < probPercentOfAI)
            {
                // This branch tests rndStopDist, the earlier roll. On levels 16–25 that roll is
                // not made, so it holds whatever value it last had.
                Debug.Log("pampat");
                GameObject.Find("BullTurnPoint").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetRight").transform.position;
            }
        }
    }

    /// <summary>
    /// This mirrors BullAIRight for a leftward dodge, with the same health slices, rage steps and
    /// AI rolls. It uses the Left target and point tags and sets leftDodgeEmptiedBullBar.
    /// </summary>
    private void BullAILeft()
    {
        if (LevelSelection.levelNo >= 1 && LevelSelection.levelNo <= 5)
        {
            bullBarTargetWidth = bullBarWidth - 7.05f;
            bullBarWidthAfterDodge = bullBarWidth - 7.05f;
        }
        if (LevelSelection.levelNo >= 6 && LevelSelection.levelNo <= 10)
        {
            bullBarTargetWidth = bullBarWidth - 5.64f;

            bullBarWidthAfterDodge = bullBarWidth - 5.64f;
        }
        if (LevelSelection.levelNo >= 11 && LevelSelection.levelNo <= 15)
        {
            bullBarTargetWidth = bullBarWidth - 4.23f;

            bullBarWidthAfterDodge = bullBarWidth - 4.23f;
        }
        if (LevelSelection.levelNo >= 16 && LevelSelection.levelNo <= 20)
        {
            bullBarTargetWidth = bullBarWidth - 2.82f;

            bullBarWidthAfterDodge = bullBarWidth - 2.82f;
        }
        if (LevelSelection.levelNo >= 21 && LevelSelection.levelNo <= 45)
        {
            bullBarTargetWidth = bullBarWidth - 1.41f;

            bullBarWidthAfterDodge = bullBarWidth - 1.41f;
        }
        // Once the next slice would empty the bull bar, leftDodgeEmptiedBullBar is raised and the
        // run/tap prompt is no longer offered after the pass.
        if (bullBarWidthAfterDodge <= 0.0f)
        {
            leftDodgeEmptiedBullBar = true;
        }

        if (!stopRageMeterFlag)
        {
            rageCount++;
        }
       
        if (rageCount <= rageCountLimit && !stopRageMeterFlag)
        {
            bullrageNewBarwidth = bullrageNewBarwidth + (141 / 5.0f);

            increaseRageBarFlag = true;
            

        }
        if (rageCount == rageCountLimit + 1)
        {
            rageCount = 0;
            stopRageMeterFlag = true;
            bullRagebarwidth = 0.0f;
            bullrageNewBarwidth = 0.0f;
            BullAnimationScript.showRageText = false;
            Invoke("StopRageMeter", 10);
            SpeedIncrement();

        }

        if (LevelSelection.levelNo >= 26)
        {
            rndStopDist = Random.Range(1, 100);
            print("stopdis=" + rndStopDist);
            getLeftPoint = Random.Range(0, 2);
            getMidLeftPoint = Random.Range(0, 2);

            print("random val=" + getLeftPoint);
            if (rndStopDist > probPercentOfAI)
            {
                evadeShortDist = true;
                // The left-side counterpart of the short stop, at the "BullTargetLeft1" point.
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetLeft1").transform.position;
            }
            else
            {
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetLeft").transform.position;
            }
        }
        else
        {
            GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetLeft").transform.position;
        }
        if (LevelSelection.levelNo >= 16)
        {
            rndSteps = Random.Range(1, 100);
            print("steps=" + rndSteps);
            getLeftPoint = Random.Range(0, 2);
            if (rndSteps > probPercentOfAI)
            {
                GameObject.Find("BullTurnPoint").GetComponent<BoxCollider>().enabled = true;
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetLeft").transform.position;
                // getLeftPoint is rolled twice on level 26 and above, and this second roll is the
                // one that decides.
                if (getLeftPoint == 0)
                {
                    GameObject.Find("BullTurnPoint").transform.localPosition = GameObject.FindGameObjectWithTag("LeftPoint1").transform.position;
                }
                if (getLeftPoint == 1)
                {
                    GameObject.Find("BullTurnPoint").transform.localPosition = GameObject.FindGameObjectWithTag("LeftPoint2").transform.position;
                
                }
            }
            else if (rndStopDist < probPercentOfAI)
            {
                GameObject.Find("BullTurnPoint").GetComponent<BoxCollider>().enabled = false;
                GameObject.Find("BullRightTarget").transform.localPosition = GameObject.FindGameObjectWithTag("BullTargetLeft").transform.position;
            }
            
        }

    }

    /// <summary>
    /// The first of the blink pairs: Off hides the welcome Continue button, and On shows it again
    /// 0.8 s later.
    /// </summary>
    private void RenderOff()
    {
        RenderFlag = true;
        Invoke("RenderOn", 0.8f);
    }
    private void RenderOn()
    {
        RenderFlag = false;
    }

    /// <summary>
    /// The blink pair for the Next button on the lance-collect step.
    /// </summary>
    private void Next1Off()
    {
        RenderNextFlag = true;
        Invoke("Next1On", 0.8f);
    }
    private void Next1On()
    {
        RenderNextFlag = false;
    }

    /// <summary>
    /// The blink pair for the Next button on the onlyOnceTap step.
    /// </summary>
    private void Nxt1Off()
    {
        RenderNxtFlag = true;
        Invoke("Nxt1On", 0.8f);
    }
    private void Nxt1On()
    {
        RenderNxtFlag = false;
    }

    /// <summary>
    /// The blink pair for the Next button on the poke step.
    /// </summary>
    private void RNxt1Off()
    {
        RNxtFlag = true;
        Invoke("RNxt1On", 0.8f);
    }
    private void RNxt1On()
    {
        RNxtFlag = false;
    }

    /// <summary>
    /// The blink pair for the Next button on the level-clear step.
    /// </summary>
    private void RNext1Off()
    {
        RNext = true;
        Invoke("RNext1On", 0.8f);
    }
    private void RNext1On()
    {
        RNext = false;
    }
    /// <summary>
    /// Called by the Next button on the lance step. It moves the tutorial to the run prompt and
    /// starts a 0.3 s lance blink.
    /// </summary>
    private void RunPopup()
    {
        // The first evade has been taught; later passes teach both sides.
        onlyOnceEvade = true;
        lanceCollectPopup = false;
        isAllowSwipeTrail = true;

        runPopup = true;
        InvokeRepeating("CollectTheLanceFlash", 0, 0.3f);
        
    }

    /// <summary>
    /// Draws each open tutorial step from its flag. Each Next button clears its own flag and opens
    /// the next step.
    /// </summary>
    void DrawTutorial()
    {
        if (welcomePopup)
        {
            

            // A transparent full-screen button, so a tap anywhere closes the welcome step and
            // starts the camera fly-through.
            if (GUI.Button(new Rect(0, 0, 960, 640), "", GUIStyle.none))
            {
                RenderFlag = true;
                RenderFlag1 = true;
                if (GameObject.Find("Camera bull follow") != null)
                {
                    GameObject.Find("Camera bull follow").animation["bull follow animation"].speed = 1;
                }
                isAllowSwipeTrail = false;
                welcomePopup = false;
            }
            // While RenderFlag is false, the button is drawn, and each OnGUI call queues RenderOff
            // 0.8 s later, which hides the button for 0.8 s.
            if (!RenderFlag)
            {

                GUI.Button(new Rect(200, 513, 210, 111), "", TaptoContinueStyle);
               
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    
                    GUI.Label(new Rect(266, 542, 50, 50), "Tap to",btnTextStyle);
                    GUI.Label(new Rect(249, 575, 50, 50), "Continue",btnTextStyle);
                   
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {
                   
                    GUI.Label(new Rect(243, 542, 50, 50), "Devam için ", btnTextStyle);
                    GUI.Label(new Rect(249, 575, 50, 50), "dokunun", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {
                  
                    GUI.Label(new Rect(209, 542, 50, 50), "Нажмите, чтобы  ", btnTextStyle);
                    GUI.Label(new Rect(238, 572, 50, 50), "продолжить", btnTextStyle);

                }

                Invoke("RenderOff", 0.8f);
            }
            // After the tap, CancelInvoke stops every pending Invoke on this component, not only
            // the blink timers.
            if (RenderFlag1)
            {
                CancelInvoke();
            }
        }
        // Holds the run animation at speed 0 while the player is asked to evade right.
        if (evadePopup)
        {
            animation["Run"].speed = 0;
            if (MainMenuScript.TapFlag)
            {
                GUI.DrawTexture(new Rect(293, 216, 429, 86), TutorialBase3);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    tutorialTextStyle.fontSize = 40;
                    GUI.Label(new Rect(418, 239, 400, 400), "Tap right", tutorialTextStyle);
                   
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {
                    tutorialTextStyle.fontSize = 40;
                    GUI.Label(new Rect(418, 239, 400, 400), "Tap Sağ", tutorialTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {
                    tutorialTextStyle.fontSize = 40; 
                    GUI.Label(new Rect(348, 236, 400, 400), "Нажмите правой", tutorialTextStyle);
                }
            }
            if (MainMenuScript.SwipeFlag)
            {
                GUI.DrawTexture(new Rect(293, 216, 429, 86), TutorialBase3);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    GUI.Label(new Rect(403, 253, 400, 400), "Swipe right", tutorialTextStyle);
                   
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {
                    GUI.Label(new Rect(403, 253, 400, 400), "tokatlamak Sağ", tutorialTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {
                    GUI.Label(new Rect(348, 235, 400, 400), "Проведите право", tutorialTextStyle);
                }
            }
        }
        if (lanceCollectPopup)
        {
            animation["Run"].speed = 0;
            GUI.DrawTexture(new Rect(528, 233, 429, 86), TutorialBase3);
            if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
            {
                GUI.Label(new Rect(674, 257, 1000, 400), "GREAT!", tutorialTextStyle);

            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                GUI.Label(new Rect(674, 257, 1000, 400), "BÜYÜK!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(640, 257, 1000, 400), "ЗДОРОВО!", tutorialTextStyle);
            }
            if (GUI.Button(new Rect(785, 339, 133, 50), "", GUIStyle.none))
            {
                RenderNextFlag = true;
                RenderNextFlag1 = true;
                RunPopup();
            }
            if (!RenderNextFlag)
            {
                GUI.Button(new Rect(785, 339, 133, 50), "", nextbtnstyle);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(814, 351, 50, 50), "Next", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {
                    
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(814, 351, 50, 50), "SONRAKİ", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {
                   
                    btnTextStyle.fontSize = 15;
                    GUI.Label(new Rect(796, 356, 50, 50), "СЛЕДУЮЩИЙ", btnTextStyle);
                }

                Invoke("Next1Off", 0.3f);
            }
            if (RenderNextFlag1)
            {
                CancelInvoke();
            }
        }

        // Shows the run prompt, activates and animates the first tap points and spawns the down
        // arrow one time only.
        if (runPopup)
        {
            GUI.DrawTexture(new Rect(304, 208, 522, 136), TutorialBase2);
            if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
            {
                if (LevelSelection.levelNo == 1)
                {
                    GUI.Label(new Rect(372, 259, 1000, 400), "Tap anywhere to run ", tutorialTextStyle);
                }
                
            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
              GUI.Label(new Rect(332, 236, 1000, 400), "Çalıştırmak için herhangi \nbir yere dokunun ", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(396, 227, 1000, 400), "Нажмите в любом ", tutorialTextStyle);
                GUI.Label(new Rect(413, 275, 1000, 400), "месте для пробег", tutorialTextStyle);
            }
            
            isAllowSwipeTrail = false;
            if (TapPoint1 != null)
            {
                TapPoint1.gameObject.SetActive(true);
                TapPoint3.gameObject.SetActive(true);
                TapPoint3.animation.Play();
            }
            
            if (!onlyOnceDownArw)
            {
                // The arrow appears at a fixed world position; onlyOnceDownArw stops a new one
                // from being spawned on each OnGUI call.
                Instantiate(DownArw, new Vector3(29.1f, 3.709541f, -25f), Quaternion.identity);
                onlyOnceDownArw = true;
            }           
        }

        // Once a tap has stopped an arrow's blinking, clearing onlyOnceArwFlash lets OnGUI
        // restart the blinking for this step, once.
        if (swipeLeftRight)
        {
            animation["Run"].speed = 0;
            if (rightArwFlash1 || leftArwFlash1)
            {
                onlyOnceArwFlash = false;
            }
            if (MainMenuScript.TapFlag)
            {
                if (!txtTaptoPoke)
                {
                    GUI.DrawTexture(new Rect(288, 210, 429, 86), TutorialBase3);
                    if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                    {
                        GUI.Label(new Rect(357, 235, 500, 400), "Tap right/left", tutorialTextStyle);
                        
                    }
                    if (PlayerPrefs.GetInt("Turkish") == 1)
                    {
                       GUI.Label(new Rect(357, 235, 500, 400), "dokunun Sağ / Sol ", tutorialTextStyle);
                    }
                    if (PlayerPrefs.GetInt("Russian") == 1)
                    {
                       GUI.Label(new Rect(411, 213, 500, 400), "Нажмите", tutorialTextStyle);
                       GUI.Label(new Rect(340, 248, 500, 400), "Влево / Вправо", tutorialTextStyle);
                    }
                }
                else
                {
                    GUI.DrawTexture(new Rect(300, 213, 429, 86), TutorialBase3);
                    if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                    {
                        GUI.Label(new Rect(357, 235, 500, 400), "Tap left/right", tutorialTextStyle);
                        
                    }
                    if (PlayerPrefs.GetInt("Turkish") == 1)
                    {
                        GUI.Label(new Rect(357, 235, 500, 400), "dokunun Sağ / Sol ", tutorialTextStyle);
                    }
                    if (PlayerPrefs.GetInt("Russian") == 1)
                    {
                        GUI.Label(new Rect(411, 213, 500, 400), "Нажмите", tutorialTextStyle);
                        GUI.Label(new Rect(340, 248, 500, 400), "Влево / Вправо", tutorialTextStyle);
                    }
                }
               
            }
            if (MainMenuScript.SwipeFlag)
            {
                if (!txtTaptoPoke)
                {
                    GUI.DrawTexture(new Rect(288, 210, 429, 86), TutorialBase3);
                    if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                    {
                        GUI.Label(new Rect(322, 242, 500, 400), "Swipe right/left ", tutorialTextStyle);
                        
                    }
                    if (PlayerPrefs.GetInt("Turkish") == 1)
                    {
                        GUI.Label(new Rect(322, 242, 500, 400), "tokatlamak sol / sağ ", tutorialTextStyle);
                    }
                    if (PlayerPrefs.GetInt("Russian") == 1)
                    {
                        GUI.Label(new Rect(402, 216, 500, 400), "Проведите", tutorialTextStyle);
                        GUI.Label(new Rect(364, 253, 500, 400), "вправо / влево ", tutorialTextStyle);
                    }
                }
                else
                {
                    GUI.DrawTexture(new Rect(300, 213, 429, 86), TutorialBase3);
                    if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                    {
                        GUI.Label(new Rect(325, 244, 500, 400), "Swipe left/right ", tutorialTextStyle);
                        
                    }
                    if (PlayerPrefs.GetInt("Turkish") == 1)
                    {
                        GUI.Label(new Rect(322, 242, 500, 400), "tokatlamak sol / sağ ", tutorialTextStyle);
                    }
                    if (PlayerPrefs.GetInt("Russian") == 1)
                    {
                        GUI.Label(new Rect(402, 216, 500, 400), "Проведите", tutorialTextStyle);
                        GUI.Label(new Rect(364, 253, 500, 400), "вправо / влево ", tutorialTextStyle);
                    }
                }
                
            }
        }

        // After the lance is picked up, txtTaptoPoke switches the evade prompt to its left/right
        // wording.
        if (lancePickup)
        {
            collectLanceFlag = false;
            txtTaptoPoke = true;
            GUI.DrawTexture(new Rect(427, 89, 214, 65), TutorialBase4);
            if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
            {
              
                GUI.Label(new Rect(495, 110, 500, 400), "GREAT!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                GUI.Label(new Rect(495, 110, 500, 400), "BÜYÜK!", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(425, 103, 500, 400), "ЗДОРОВО!", tutorialTextStyle);
            }
        }
        // The poke step holds the run animation until Next is pressed.
        if (pokePopupFlag)
        {
            animation["Run"].speed = 0;
            if (GUI.Button(new Rect(773, 338, 133, 50), "", GUIStyle.none))
            {
                animation["Run"].speed = 1f;
                lancePickup = false;
                RNxtFlag = true;
                RNxtFlag1 = true;
                isAllowSwipeTrail = true;
                pokePopupFlag = false;
            }
            if (!RNxtFlag)
            {
                GUI.Button(new Rect(773, 338, 133, 50), "", nextbtnstyle);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(809, 351, 50, 50),"Next",btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {

                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(809, 351, 50, 50), "SONRAKİ", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {

                    btnTextStyle.fontSize = 15;
                    GUI.Label(new Rect(785, 359, 50, 50), "СЛЕДУЮЩИЙ", btnTextStyle);
                }

                Invoke("RNxt1Off", 0.3f);
            }
            if (RNxtFlag1)
            {
                CancelInvoke();
            }
        }

        // The Next button on the last step saves the tutorial as done, so later level-1 runs skip
        // it.
        if (levelClearPopup)
        {
            lancePickup = false;
            if (GUI.Button(new Rect(408, 511, 133, 50), "", GUIStyle.none))
            {
                PlayerPrefs.SetInt("Level1Tutorial", 1);
                RNext = true;
                RNext1 = true;
                levelClearPopup = false;
                isAllowSwipeTrail = true;
                showNextLevel = true;
            }
            if (!RNext)
            {

                GUI.Button(new Rect(408, 511, 133, 50), "", nextbtnstyle);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(448, 525, 50, 50), "Next", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {

                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(448, 525, 50, 50), "SONRAKİ", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {

                    btnTextStyle.fontSize = 15;
                    GUI.Label(new Rect(785, 359, 50, 50), "СЛЕДУЮЩИЙ", btnTextStyle);
                }

                Invoke("RNext1Off", 0.3f);
            }
            if (RNext1)
            {
                CancelInvoke();
            }

        }

        

        // The Next button shows the second tap point and spawns the second arrow, turned 90°, then
        // opens the lance prompt.
        if (onlyOnceTap)
        {
            animation["Run"].speed = 0;
            if (GUI.Button(new Rect(785, 339, 133, 50), "", GUIStyle.none))
            {
                TapPoint2.gameObject.SetActive(true);
                TapPoint21.gameObject.SetActive(true);
                TapPoint21.animation.Play();
                if (!onlyOnceDownArw1)
                {
                    Instantiate(DownArw2, new Vector3(-21.1136f, 3.709541f, 23.40338f), Quaternion.Euler(new Vector3(0, 90, 0)));
                    onlyOnceDownArw1 = true;
                }
                
                RenderNxtFlag = true;
                RenderNxtFlag1 = true;
                runicon = true;
                collectLanceFlag = true;
                onlyOnceTap = false;
            }
            if (!RenderNxtFlag)
            {
                GUI.Button(new Rect(785, 339, 133, 50), "", nextbtnstyle);
                if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
                {
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(820, 354, 50, 50), "Next", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Turkish") == 1)
                {
                    btnTextStyle.fontSize = 25;
                    GUI.Label(new Rect(820, 354, 50, 50), "SONRAKİ", btnTextStyle);
                }
                if (PlayerPrefs.GetInt("Russian") == 1)
                {

                    btnTextStyle.fontSize = 15;
                    GUI.Label(new Rect(796, 357, 50, 50), "СЛЕДУЮЩИЙ", btnTextStyle);
                }

                Invoke("Nxt1Off", 0.3f);
            }
            if (RenderNxtFlag1)
            {
                CancelInvoke();
            }
        }

        if (runicon)
        {
            GUI.DrawTexture(new Rect(2, 207, 522, 136), TutorialBase2);
            if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("SpanishLang") == 1 || PlayerPrefs.GetInt("Portugues") == 1)
            {
                GUI.Label(new Rect(126, 228, 500, 400), "Tap to collect ", tutorialTextStyle);
                GUI.Label(new Rect(159, 283, 500, 400), "the lance", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Turkish") == 1)
            {
                GUI.Label(new Rect(126, 228, 500, 400), "Toplamak için ", tutorialTextStyle);
                GUI.Label(new Rect(159, 283, 500, 400), "dokunun mızrak", tutorialTextStyle);
            }
            if (PlayerPrefs.GetInt("Russian") == 1)
            {
                GUI.Label(new Rect(108, 222, 500, 400), " Нажмите, чтобы  ", tutorialTextStyle);
                GUI.Label(new Rect(139, 274, 500, 400), "собрать Копье", tutorialTextStyle);
            }
            
        }

    }

    void DrawTutorial2()
    {
    }

    /// <summary>
    /// The barrel hint text is drawn without a language check.
    /// </summary>
    void ShowBarrelText()
    {
        GUI.DrawTexture(new Rect(321, 103, 429, 86), TutorialBase3);
        GUI.Label(new Rect(367, 128, 400, 400), "Break Barrel with Bull Charge", tutorialTextStyle);
    }

    /// <summary>
    /// The wording follows the control mode chosen in the main menu.
    /// </summary>
    void ShowTapText()
    {
        if (MainMenuScript.TapFlag)
        {
            GUI.DrawTexture(new Rect(321, 103, 429, 86), TutorialBase3);
            GUI.Label(new Rect(440, 129, 400, 400), "Tap left/right", tutorialTextStyle);
        }
        if(MainMenuScript.SwipeFlag)
        {
            GUI.DrawTexture(new Rect(321, 103, 429, 86), TutorialBase3);
            GUI.Label(new Rect(440, 129, 400, 400), "Swipe left/right", tutorialTextStyle);
        }
    }

    /// <summary>
    /// Each of these toggles is called by InvokeRepeating, so the flag flips at the given interval.
    /// </summary>
    void CollectTheLanceFlash()
    {
        lanceFlash = !lanceFlash;
    }

    void RightArwFlash()
    {
        rightArwFlash = !rightArwFlash;
    }

    void LeftArwFlash()
    {
        leftArwFlash = !leftArwFlash;
    }

    /// <summary>
    /// Draws the pause button, the three bars, the coin count and the level labels in the 960×640
    /// design space.
    /// </summary>
    void DrawHUD()
    {
        if (!isPause && !FlagInitializeScript.bulldiscripFlag
                && !FlagInitializeScript.bulldiscripFlag1
                && !FlagInitializeScript.bulldiscripFlag2
                && !FlagInitializeScript.bulldiscripFlag3
                && !FlagInitializeScript.bulldiscripFlag4)
        {
            // The back key opens the same pause as the button. Pausing shows an interstitial ad,
            // mutes audio and freezes the game with timeScale 0.
            if (GUI.Button(new Rect(862, 10, 86, 83), "", pauseBtnstyle) || inGameBackKeyPress)
            {
                isPause = true;
			if(!		AdMobAndroid.isInterstitalReady())
			{
			 AdMobAndroid.requestInterstital("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
			}
				AdMobAndroid.displayInterstital();
                IdleAnimationSCript.mapoff = false;
                MainMenuScript.MusicFlag = true;
                MainMenuScript.SwipeFlag = false;
                AudioListener.pause = true;
                AudioListener.volume = 0;
                Time.timeScale = 0;
            }
        }
        GUI.DrawTexture(new Rect(10, 5, 222, 75), HUDBar);
        GUI.DrawTexture(new Rect(85, 28, barWidth, 17), healthBar);
        GUI.DrawTexture(new Rect(727, 560, 222, 75), BullHudBox);
        // After the last dodge slice the bull bar can fall below zero, so it is drawn with zero
        // width instead.
        if (bullBarWidth > 0.0f)
        {
            GUI.DrawTexture(new Rect(801, 583, bullBarWidth, 17), bullHealthBar);
        }
        else
        {
            GUI.DrawTexture(new Rect(801, 583, 0.0f, 17), bullHealthBar);
        }
        GUI.DrawTexture(new Rect(10, 89, 222, 75), BullRageBox);
        GUI.DrawTexture(new Rect(10, 89, 222, 75), BullRageOL);
        GUI.DrawTexture(new Rect(84, 112, bullRagebarwidth, 17), bullRageMeterBar);

        GUI.DrawTexture(new Rect(371, 8, 322, 73), coinBar);
        GUI.Label(new Rect(412, 21, 20, 20), "" + PlayerPrefs.GetInt("TotalSilverCoinBalance"), lblCoinStyle);
        GUI.Label(new Rect(625, 21, 20, 20), "" + LevelSelection.levelNo, lblCoinStyle); // Level Number
        // For the chosen language, the title texture on the 3D sign is looked up and reloaded on
        // every OnGUI call.
        if (PlayerPrefs.GetInt("EnglishLang") == 1)
        {
            GUI.Label(new Rect(558, 21, 80, 20), "Level:", lblCoinStyle);
            GameObject.Find("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load("BullFightText/Text_Bull") as Texture2D;
            GUI.Label(new Rect(434, 53, 80, 20), "Lance collected:", lblCoinStyle);
            GUI.Label(new Rect(631, 53, 80, 20), "" + BarrelCollisionScript.Totallance, lblCoinStyle); // total lance
            GUI.Label(new Rect(599, 53, 80, 20), "" + LanceCollisionScript.LanceTotal, lblCoinStyle); //LanceCount for each level
            GUI.Label(new Rect(613, 53, 80, 20), "/", lblCoinStyle);
        }
        if (PlayerPrefs.GetInt("SpanishLang") == 1)
        {
            GameObject.Find("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load("BullFightText/Text_Bull_Spanish") as Texture2D;
            GUI.Label(new Rect(558, 21, 80, 20), "nivel:", lblCoinStyle);
            GUI.Label(new Rect(439, 52, 80, 20), "lanzas recogidas:", lblCoinStyle);
            GUI.Label(new Rect(650, 52, 80, 20), "" + BarrelCollisionScript.Totallance, lblCoinStyle); // total lance
            GUI.Label(new Rect(615, 52, 80, 20), "" + LanceCollisionScript.LanceTotal, lblCoinStyle); //LanceCount for each level
            GUI.Label(new Rect(630, 52, 80, 20), "/", lblCoinStyle);

        }
        if (PlayerPrefs.GetInt("Portugues") == 1)
        {
            GameObject.Find("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load("BullFightText/Text_Bull_Portugese") as Texture2D;
            GUI.Label(new Rect(565, 21, 80, 20), "nível:", lblCoinStyle);
            GUI.Label(new Rect(443, 52, 80, 20), "lancas coletou:", lblCoinStyle);
            GUI.Label(new Rect(631, 53, 80, 20), "" + BarrelCollisionScript.Totallance, lblCoinStyle); // total lance
            GUI.Label(new Rect(599, 53, 80, 20), "" + LanceCollisionScript.LanceTotal, lblCoinStyle); //LanceCount for each level
            GUI.Label(new Rect(613, 53, 80, 20), "/", lblCoinStyle);
        }
        if (PlayerPrefs.GetInt("Turkish") == 1)
        {

            GUI.Label(new Rect(558, 21, 80, 20), "seviye :", lblCoinStyle);
            GameObject.Find("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load("BullFightText/Text_Bull") as Texture2D;
            GUI.Label(new Rect(434, 53, 80, 20), "mızrak toplanan :", lblCoinStyle);
            GUI.Label(new Rect(631, 53, 80, 20), "" + BarrelCollisionScript.Totallance, lblCoinStyle); // total lance
            GUI.Label(new Rect(599, 53, 80, 20), "" + LanceCollisionScript.LanceTotal, lblCoinStyle); //LanceCount for each level
            GUI.Label(new Rect(613, 53, 80, 20), "/", lblCoinStyle);
        }
        if (PlayerPrefs.GetInt("Russian") == 1)
        {
            GUI.Label(new Rect(540, 21, 80, 20), "уровень:", lblCoinStyle);
            GameObject.Find("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load("BullFightText/Text_Bull") as Texture2D;
            GUI.Label(new Rect(434, 53, 80, 20), "Лэнс собраны:", lblCoinStyle);
            GUI.Label(new Rect(631, 53, 80, 20), "" + BarrelCollisionScript.Totallance, lblCoinStyle); // total lance
            GUI.Label(new Rect(599, 53, 80, 20), "" + LanceCollisionScript.LanceTotal, lblCoinStyle); 
            GUI.Label(new Rect(613, 53, 80, 20), "/", lblCoinStyle);
        }

        // The label sizes scale with the screen width: a 960 px wide screen gives sizes 19 and 29.
        hudlblStyle.fontSize = Mathf.RoundToInt(0.02f * Screen.width);
        hudLevelLblStyle.fontSize = Mathf.RoundToInt(0.03f * Screen.width);
    }

    /// <summary>
    /// Random.Range with integer bounds excludes Count, so the index is 0–6 for the seven textures.
    /// </summary>
    void RandomAdjective()
    {
        val = Random.Range(0, textures.Count);

    }

    private void LoadTexture()
    {

        if (LeftArw == null)
        {
            LeftArw = new GUIStyle();
            LeftArw.normal.background = Resources.Load("Texture/HUD/arrow_left") as Texture2D;
            LeftArw.active.background = Resources.Load("Texture/HUD/arrow_leftpress") as Texture2D;
        }

        if (RightArw == null)
        {
            RightArw = new GUIStyle();
            RightArw.normal.background = Resources.Load("Texture/HUD/arrow_right") as Texture2D;
            RightArw.active.background = Resources.Load("Texture/HUD/arrow_rightpress") as Texture2D;
        }

    }

    /// <summary>
    /// Starts the run animation and the charge.
    /// </summary>
    void StartMove()
    {
        animation.Play("Run");
        movestate = MoveState.MOVEFORWARD;
    }
    /// <summary>
    /// GameOver is queued every frame in the GAMEOVER state. Except after a ring-out, it cancels
    /// its own pending calls.
    /// </summary>
    void GameOver()
    {
        if (!levelFailRingOutFlag)
        {
            CancelInvoke("GameOver");
        }
    }

    /// <summary>
    /// Puts the bull back at the world origin, turns the bull and the matador to face each other,
    /// reopens dodge input, restarts the charge and cancels every pending Invoke. Once gameOver is
    /// set, it does nothing.
    /// </summary>
    void OriginalBullPos()
    {
        if (!gameOver)
        {
            GameObject.FindGameObjectWithTag("Bull").transform.position = new Vector3(0, 0, 0); ;
            transform.LookAt(Target);
            GameObject.Find("Metador").transform.LookAt(transform.position);

            PlayerScript.tapOnce = true;
            BullTarget.SharedInstance.rotateBull = false;
            BullAnimationScript.SharedInstance.isBull_Attack = false;
            movestate = MoveState.MOVEFORWARD;
            calculateHealth = false;
            animation.Play("Run");
            enableButtons = true;
            CancelInvoke();
        }
    }

    /// <summary>
    /// Each LanceEffect shows one numbered lance model in place of "lance" and retags the original,
    /// so later tag lookups skip it.
    /// </summary>
    private void LanceEffect()
    {
        GameObject.Find("lance1").renderer.enabled = true;
        GameObject.Find("lance").renderer.enabled = false;
        GameObject.Find("lance").gameObject.tag = "LanceUntag";
    
    }
    private void LanceEffect1()
    {
        GameObject.Find("lance2").renderer.enabled = true;
        GameObject.Find("lance").renderer.enabled = false;
        GameObject.Find("lance").gameObject.tag = "LanceUntag";
    }
    private void LanceEffect2()
    {
        GameObject.Find("lance3").renderer.enabled = true;
        GameObject.Find("lance").renderer.enabled = false;
		GameObject.Find("lance").gameObject.tag = "LanceUntag";
    }
    private void LanceEffect3()
    {
        GameObject.Find("lance4").renderer.enabled = true;
        GameObject.Find("lance").renderer.enabled = false;
        GameObject.Find("lance").gameObject.tag = "LanceUntag";
    }
    private void HurtAni()
    {
        BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.DEATH;

    }

    void RotateBull()
    {

       
    }

    /// <summary>
    /// Handles three contacts: the start marker ends the intro run, the midpoint starts a slide,
    /// and TempPlayer resolves the pass as a dodge or an attack.
    /// </summary>
    private void OnCollisionEnter(Collision Other)
    {
        	// On reaching the start marker, the bull leaves NavMesh control, starts its turn
        	// toward the matador and activates the boundary. The marker itself is deactivated.
        	if (Other.gameObject.name == "OriginalBullPos")
		{
			bullstartPos = true;
			if (LevelSelection.levelNo == 2)
            {
                showBarrelText = true;
            }
			GetComponent<NavMeshAgent>().enabled = false;
			onlyOnceRotate = true;
			EnableBoundryCollider.gameObject.SetActive(true);
			GameObject.Find("OriginalBullPos").gameObject.SetActive(false);
			boundriesCollider = GameObject.Find("Bull_Fighter_Stadium_V01/BoundriesCollider");

		}
        // The midpoint slide happens once per pass, and the charge resumes two seconds later
        // through AssignForwardState.
        if (Other.gameObject.tag == "MidPoint")
        {
            Debug.Log("in midpoint" + OnlyOnceSlide);
            if (!OnlyOnceSlide)
            {
                Invoke("AssignForwardState", 2);
                movestate = MoveState.MOVESLIDE;
                OnlyOnceSlide = true;
            }
        }
        if(Other.gameObject.tag == "TempPlayer")
        {
            // Each contact with TempPlayer counts toward the backfall check in Update and re-arms
            // the midpoint slide.
            CollisionCount++;
            OnlyOnceSlide = false;
            PlayerScript.stopMovCoroutine = false;
            if (leftBtnPress)
            {
                // During the tutorial, the next step opens 0.5 s after the pass: the lance popup
                // after the first evade, and OnceTap after later ones.
                if(tempTutorial == 0)
                {
                    if (!onlyOnceEvade)
                    {
                        Invoke("LanceCollectPopup", 0.5f);
                    }
                    else
                    {
                        Invoke("OnceTap", 0.5f);

                    }
                }
                RandomAdjective();
                FirstTarget = null;
                BullAnimationScript.SharedInstance.isBull_Slide = false;

                // The bull turns to face BullFinalTarget, and a slide is queued 0.8 s later. A
                // boundary hit or a death cancels or skips that slide.
                transform.LookAt(BullFinalTarget);
                Invoke("PlaySlideAnimation", 0.8f);
                PlayerScript.tapOnce = false;
                // On level 2 the guide arrows are shown until another script raises dissableArw.
                if (LevelSelection.levelNo == 2 && !ArrowRaycast.dissableArw)
                {
                    Arw1.gameObject.SetActive(true);
                    Arw1.animation.Play();
                    Arw2.gameObject.SetActive(true);
                    Arw2.animation.Play();
                }
                
                // rndRunAI is never assigned and stays 0, below probPercentOfAI, so the run/tap
                // prompt follows every pass while the bull has health and no poke is under way.
                if (!PlayerAnimationScript.SharedInstance.PokeFlag && LevelSelection.levelNo >= 1 && LevelSelection.levelNo < 46 && !rightDodgeEmptiedBullBar && !leftDodgeEmptiedBullBar)
                {
                    Debug.Log("in else");
                    if (rndRunAI < probPercentOfAI)
                    {
                        Run.GetComponent<MeshRenderer>().enabled = true;
                        if (tempTutorial == 1)
                        {
                            PlayerScript.showTapText = true;
                        }
                        PlayerScript.playerstate = PlayerState.TAP;
                    }
                }
                movestate = MoveState.MOVELEFT;


            }
            // The same handling as the left dodge. If both press flags are set, this block runs
            // last, so MOVERIGHT is the state that stays.
            if (rightBtnPress)
            {
                if (tempTutorial == 0)
                {
                    if (!onlyOnceEvade)
                    {
                        Invoke("LanceCollectPopup", 0.5f);
                    }
                    else
                    {
                        Invoke("OnceTap", 0.5f);

                    }
                }
                RandomAdjective();
                FirstTarget = null;
                BullAnimationScript.SharedInstance.isBull_Slide = false;
              
                Invoke("PlaySlideAnimation", 0.8f);
                transform.LookAt(BullFinalTarget);
                PlayerScript.tapOnce = false;
                if (LevelSelection.levelNo == 2 && !ArrowRaycast.dissableArw)
                {
                    Arw1.gameObject.SetActive(true);
                    Arw1.animation.Play();
                    Arw2.gameObject.SetActive(true);
                    Arw2.animation.Play();
                }
               
                if (!PlayerAnimationScript.SharedInstance.PokeFlag && LevelSelection.levelNo >= 1 && LevelSelection.levelNo < 46 && !rightDodgeEmptiedBullBar && !leftDodgeEmptiedBullBar)
                {
                    if (rndRunAI < probPercentOfAI)
                    {
                        Debug.Log("in else");
                        Run.GetComponent<MeshRenderer>().enabled = true;
                        if (tempTutorial == 1)
                        {
                            PlayerScript.showTapText = true;
                        }
                        PlayerScript.playerstate = PlayerState.TAP;
                    }
                }
                movestate = MoveState.MOVERIGHT;
            }
            // Without a dodge, the bull attacks. A full rage meter is reset, a carried lance is
            // put down, the camera follows the action again, and input closes.
            if (!leftBtnPress && !rightBtnPress)
            {
                consecCount = 0;
                showtapText = false;
                if(rageCount == rageCountLimit)
                {
                    rageCount = 0;
                    stopRageMeterFlag = true;
                    bullRagebarwidth = 0.0f;
                    bullrageNewBarwidth = 0.0f;
                    BullAnimationScript.showRageText = false;
                    Invoke("StopRageMeter", 10);

                    SpeedIncrement();

                }

                if(LanceCollisionScript.LanceCount > 0)
                {
                    LanceCollisionScript.LanceFlag = false;
                    GameObject.Find("lanceInhand").gameObject.tag = "LanceUntag";
                }
                enableButtons = false;
                PlayerAnimationScript.getUpFlag = false;
                PlayerAnimationScript.SharedInstance.isPlayer_Fall = false;
                BullAnimationScript.fallStarted = false;
                collisionAttack = true;
                Destroy(GameObject.Find("Point(Clone)"));
                Run.GetComponent<MeshRenderer>().enabled = false;
                GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = true;
                movestate = MoveState.ATTACK;
            }
            else
            {
                // After a dodge, a carried lance is marked as in hand and ready to use.
                if (LanceCollisionScript.LanceCount > 0)
                {
                    LanceCollisionScript.LanceFlag = true;
                    GameObject.Find("lanceInhand").gameObject.tag = "LanceInHand";
                }
            }
            // A contact made while the player is in the post-attack tap state stops the matador
            // and plays the bull's attack.
            if (PlayerScript.playerstate == PlayerState.TAPAFTERATTACK)
            {
                if (rageCount == rageCountLimit)
                {
                    rageCount = 0;
                    stopRageMeterFlag = true;
                    bullRagebarwidth = 0.0f;
                    bullrageNewBarwidth = 0.0f;
                    BullAnimationScript.showRageText = false;
                    Invoke("StopRageMeter", 10);
                    SpeedIncrement();

                }
                stopPlayer = true;
                calculateHealth = false;
                BullAnimationScript.SharedInstance.isBull_Attack = false;
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.ATTACK;
                PlayerScript.playerstate = PlayerState.STOP;
                PlayerAnimationScript.SharedInstance.isPlayer_Getup = false;
                PlayerScript.isTap = false;
                PlayerAnimationScript.playerAnimState = PlayerAnimState.RUNTOIDLE;
            }
        }
    }
    private void OnCollisionExit(UnityEngine.Collision other)
    {
        collisionFlag = true;
    }
    /// <summary>
    /// Every frame the bull stays on the tap point, correctTap is set again.
    /// </summary>
    private void OnCollisionStay(UnityEngine.Collision other)
    {
        if (other.collider.tag == "TapPoint")
        {
            correctTap = true;
        }
    }
    /// <summary>
    /// Invoked 0.5 s after a tutorial pass.
    /// </summary>
    void LanceCollectPopup()
    {
        lanceCollectPopup = true;
    }
    void OnceTap()
    {
        onlyOnceTap = true;
    }
    /// <summary>
    /// Pauses only when the app goes to the background and no result, achievement, countdown or
    /// tutorial screen is up. Returning to the app leaves the game paused.
    /// </summary>
    private void OnApplicationPause(bool pauseStatus)
    {
        if (!RightColliderScript.LanceCollectedFlag && !levelFailStabbedFlag && !levelFailRingOutFlag
                && !RightColliderScript.gameClear && !GUIManagerScript.Okclear
                 && !IdleAnimationSCript.HUdflag && !GUIManagerScript.evadeAchievementPopup && !GUIManagerScript.coinAchievementPopup && !GUIManagerScript.lanceAchievementPopup && !GUIManagerScript.bullDownAchievementPopup && !GUIManagerScript.allLevelsAchievementPopup
                && !IdleAnimationSCript.startCount
                && pauseStatus && !tutorialPopup && !FlagInitializeScript.bulldiscripFlag4)
        {
            Time.timeScale = 0;
            isPause = true;
        }
    }


    /// <summary>
    /// The queued slide is skipped when the bull has hit the boundary or the death flag is set.
    /// </summary>
    void PlaySlideAnimation()
    {
        if (!BoundryCollider.SharedInstance.bullHitToBoundry)
        {
            if (!RightColliderScript.deathflag)
            {
                BullAnimationScript.SharedInstance.isBull_Slide = false;
                BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.SLIDE;
            }
        }
    }

    /// <summary>
    /// Hides the praise text after sec seconds.
    /// </summary>
    IEnumerator DissableText(float sec)
    {
        yield return new WaitForSeconds(sec);
        showText = false;
    }
    /// <summary>
    /// Hides the coin popup and sets the coin label back to size 20.
    /// </summary>
    IEnumerator DissableCoinTex(float sec)
    {
        yield return new WaitForSeconds(sec);
        lblCoinStyle.fontSize = 20;
        showAddedCoin = false;
    }
}
