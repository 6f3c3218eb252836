/*
 * Runs the bull's legacy Animation clips as a per-frame state machine keyed on bullAnimState. Most
 * states start their clip once, guarded by an isBull_* flag, then move to the next state when the
 * clip stops playing. To re-enter a state, a caller must clear that state's flag, or the clip will
 * not replay. Some states also set MoveBullScript.movestate, play sounds through the InGameSound
 * source, or schedule the matador's fall. During the tutorial (tempTutorial 0), Update does
 * nothing while any popup flag is up.
 */
using UnityEngine;

public class BullAnimationScript : MonoBehaviour
{
	/// <summary>
	/// Each flag means "clip already started for this state entry"; whoever sets bullAnimState to a
	/// state is expected to clear its flag.
	/// </summary>
	public bool isBull_Run = false;
	public bool isBull_Attack = false;
	public bool isBull_Turn = false;
	public bool isBull_Slide = false;
	public bool isBull_Ready = false;
	public bool isBull_idle = false;
	public bool isBull_Walk = false;
	public bool isBull_TurnToIdle = false;
	public bool isBull_IdleToTurn = false;
	public bool isBull_BoundryTurn = false;
	public bool isBull_Idlewalk = false;
	public bool isBull_Settle = false;

	/// <summary>
	/// Makes the arrow buttons get enabled only once until InitializeFlag clears this again.
	/// </summary>
	private bool onlyOnceArrwBtn = false;
	public static bool showRageText = false;
	private bool isBull_Run1;

	public Transform Bull;
	public Transform Metador;

	private float chkDistBetBullandMetador;
	private static BullAnimationScript _instance; // singleton 



	/// <summary>
	/// SharedInstance searches the scene with FindObjectOfType whenever the cached reference is
	/// null and returns null if there is none.
	/// </summary>
	public static BullAnimationScript SharedInstance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType (typeof(BullAnimationScript)) as BullAnimationScript;
			}
			
			return _instance;
		}
	}


	public BullAnimState bullAnimState;
	/// <summary>
	/// This flag is shared by IDLE and Idle1 to Idle4: once any of them has started its clip, the
	/// others skip Play until PlayOnce is cleared.
	/// </summary>
	public bool PlayOnce;
	/// <summary>
	/// Static so the single-fall guard in PlayMetadorFallAnim holds across instances.
	/// </summary>
	public static bool fallStarted = false;
	void Start ()
	{

		Bull = GameObject.FindGameObjectWithTag ("Bull").transform;
		Metador = GameObject.FindGameObjectWithTag ("Metador").transform;
		InitializeFlag ();
		// Starting in BLANK means no clip plays until another script picks a state.
		bullAnimState = BullAnimState.BLANK;
		
	}
	/// <summary>
	/// Resets most per-state flags, but not isBull_Settle, isBull_TurnToIdle, PlayOnce or
	/// fallStarted.
	/// </summary>
	public void InitializeFlag ()
	{
		isBull_idle = false;
		isBull_Run = false;
		isBull_Run1 = false;
		isBull_Ready = false;
		isBull_Attack = false;
		isBull_IdleToTurn = false;
		isBull_Turn = false;
		isBull_Slide = false;
		isBull_Walk = false;
		isBull_BoundryTurn = false;
		onlyOnceArrwBtn = false;
		isBull_Idlewalk = false;
		showRageText = false;
	}	
	void Update ()
	{
		// A stab level-fail cancels any fall still pending from the ATTACK state's Invoke.
		if (MoveBullScript.levelFailStabbedFlag) {
			CancelInvoke ("PlayMetadorFallAnim");
		}
		if (MoveBullScript.SharedInstance.tempTutorial == 0) {
			
			if (MoveBullScript.SharedInstance.welcomePopup || MoveBullScript.SharedInstance.evadePopup ||
				MoveBullScript.SharedInstance.lanceCollectPopup || MoveBullScript.SharedInstance.runPopup || MoveBullScript.SharedInstance.swipeLeftRight)
				return;
			
			if (MoveBullScript.SharedInstance.onlyOnceTap || MoveBullScript.SharedInstance.runicon || MoveBullScript.SharedInstance.levelClearPopup)
				return;
			if (MoveBullScript.SharedInstance.tapLR) {
			}
		}
			
			
		switch (bullAnimState) {
		// Plays the idle clip once; when it ends with no tap, it enables the buttons once and
		// moves to READY with isBull_Ready cleared, so Ready plays.
		case BullAnimState.BULLIDLE:
			if (!MoveBullScript.gameOver) {
				if (!isBull_idle) {
					animation.Play ("IdleBull");
					isBull_idle = true;
					
				}
				
				if (PlayerScript.isTap == false && !animation.IsPlaying ("IdleBull")) {
					if (!onlyOnceArrwBtn) {
						MoveBullScript.enableButtons = true;
						onlyOnceArrwBtn = true;
					}
					isBull_Ready = false;
					bullAnimState = BullAnimState.READY;
				}
			}	
			break;
			
		// Ready clears dontGetup and plays once; when the clip ends with no tap, the state moves
		// to RUN.
		case BullAnimState.READY:
			if (!MoveBullScript.gameOver) {
				if (!isBull_Ready) {

					MoveBullScript.SharedInstance.dontGetup=false;
					animation.Play ("Ready");
					isBull_Ready = true;
				}
				if (PlayerScript.isTap == false && !animation.IsPlaying ("Ready")) {
					
					isBull_Run = false;
					bullAnimState = BullAnimState.RUN;
				}
			}
			break;
			
		case BullAnimState.WALK:
			if (!isBull_Walk) {
				animation ["Walk"].speed = 1.6f;
				animation.Play ("Walk");
				isBull_Walk = true;
			}
			break;
		// Settle waits for the boundary "Right Turn" clip to finish before starting, and
		// isBull_Settle is cleared by BoundryCollider on each boundary hit.
		case BullAnimState.SETTLE:
			if (!isBull_Settle && !animation.IsPlaying ("Right Turn")) {
				animation.Play ("settle");
				isBull_Settle = true;
			}

			if (!animation.IsPlaying ("settle") && !animation.IsPlaying ("Right Turn")) {
				Debug.Log ("settle complete");
				BoundryCollider.rotateMetador = false;
				// With rageCount 4 the bull runs again; at 5 or more the rage bars are emptied,
				// the rage text is shown, and the bull goes back through READY.
				if (MoveBullScript.SharedInstance.rageCount < 5) {
					
					isBull_Run = false;
					bullAnimState = BullAnimState.RUN;
				} else {
					MoveBullScript.bullRagebarwidth = 0;
					MoveBullScript.bullrageNewBarwidth = 0;
					showRageText = true;
					isBull_Ready = false;
					bullAnimState = BullAnimState.READY;
					Debug.Log ("in rage ready");
				}

			}

			break;
		// The start is also held while settle is still playing. A bull within 1 unit of the
		// matador switches straight to attack (0.8 gives ATTACK, 1.5 gives MOVEFORWARD), and
		// buttons are re-enabled only if no slide has happened yet.
		case BullAnimState.RUN:
			if (!MoveBullScript.gameOver && !isBull_Run && !animation.IsPlaying ("settle")) {
				animation ["Run"].speed = 1f;
				animation.Play ("Run");
				chkDistBetBullandMetador = Vector3.Distance (Bull.transform.position, Metador.transform.position);
				if (chkDistBetBullandMetador <= 1f) {
					Debug.Log ("dis less attack");
					MoveBullScript.movestate = MoveState.ATTACK;
				} else {
					if (!MoveBullScript.OnlyOnceSlide)
						MoveBullScript.enableButtons = true;
					MoveBullScript.movestate = MoveState.MOVEFORWARD;
				}
				isBull_Run = true;
			}
			break;
			
		case BullAnimState.Run1:
			if (!isBull_Run1) {
				animation.Play ("Run");
				MoveBullScript.movestate = MoveState.MOVESTEPS;
			}
			break;
		case BullAnimState.ATTACK:
			if (!MoveBullScript.gameOver) {
				Debug.Log ("Is Bull Attack>>>>");
				if (!isBull_Attack) {

					// The bull-hit clip is loaded by path from Resources and assigned to the
					// shared InGameSound source; it starts only if that source is idle.
					GameObject.Find ("InGameSound").GetComponent<AudioSource> ().audio.clip = Resources.Load ("Sounds/bull-hit") as AudioClip;
					if (!GameObject.Find ("InGameSound").audio.isPlaying)
						GameObject.Find ("InGameSound").audio.Play ();

					BoundryCollider.rotateMetador = false;
					animation.Play ("Attack");

					isBull_Attack = true;
				}
				// The fighter's fall starts 0.38 s into the attack; fallStarted keeps it to a
				// single fall, and a stab level-fail cancels the pending call.
				Invoke ("PlayMetadorFallAnim", 0.38f);
				
				// Leaving to BLANK in the same frame means the attack block, including the fall
				// Invoke, runs once per entry.
				bullAnimState = BullAnimState.BLANK;
			}
			break;
		case BullAnimState.SLIDE:
			if (!MoveBullScript.gameOver && !isBull_Slide) {
				animation.Play ("Slide");
				
				isBull_Slide = true;
			}
			break;
			
		case BullAnimState.STONE_HIT:
			break;			
		// First plays the idle-to-turn transition, then starts the Turn clip once the transition
		// stops.
		case BullAnimState.TURN:
			
			if (!isBull_IdleToTurn) {
				animation.Play ("Idel to Turn_Pose(F)");
				isBull_IdleToTurn = true;
			}

			if (!animation.IsPlaying ("Idel to Turn_Pose(F)") && !isBull_Turn) {
				animation.Play ("Turn");
				isBull_Turn = true;
			}
			break;
			
		// The transition clip is slowed to 0.2 speed; when it ends, the state returns to RUN with
		// isBull_Run cleared so Run restarts.
		case BullAnimState.TURNTOIDLE:
			if (!isBull_TurnToIdle) {
				
				animation ["Turn_Pose_to Idel(B)"].speed = 0.2f;
				
				animation.Play ("Turn_Pose_to Idel(B)");
				isBull_TurnToIdle = true;
			}
			if (!animation.IsPlaying ("Turn_Pose_to Idel(B)")) {
				BullAnimationScript.SharedInstance.isBull_Run = false;
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.RUN;
			}
			break;	
			
		// After the idle clip ends, the bull walks back only when MoveBullScript.bullstartPos is
		// false.
		case BullAnimState.IDLE:
			if (!PlayOnce) {
				animation.Play ("IdleBull");
				PlayOnce = true;
			}
			if (!animation.IsPlaying ("IdleBull")) {
				if (!MoveBullScript.bullstartPos) {
					BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLEWALK;
				}
			}
			break;
		// BoundryCollider sets this state every frame during its turn; the flag keeps "Right Turn"
		// from restarting each frame.
		case BullAnimState.BOUNDRYTURN:	
			if (!isBull_BoundryTurn) {
				animation.Play ("Right Turn");	
				isBull_BoundryTurn = true;
			}
			break;
		// Hurt states play the sound and clip in one frame and then drop to BLANK.
		case BullAnimState.Bull_RHurt:
			GameObject.Find ("InGameSound").GetComponent<AudioSource> ().audio.clip = Resources.Load ("Sounds/bull-hurt") as AudioClip;
			if (!GameObject.Find ("InGameSound").audio.isPlaying)
				GameObject.Find ("InGameSound").audio.Play ();
			animation.Play ("Bull_R_Hurt");
			bullAnimState = BullAnimState.BLANK;
			
			break;
		case BullAnimState.Bull_LHurt:
			animation.Play ("Bull_L_Hurt");

			GameObject.Find ("InGameSound").GetComponent<AudioSource> ().audio.clip = Resources.Load ("Sounds/bull-hurt") as AudioClip;
			if (!GameObject.Find ("InGameSound").audio.isPlaying)
				GameObject.Find ("InGameSound").audio.Play ();
			bullAnimState = BullAnimState.BLANK;
			break;
		// Once the idle clip stops, each frame enables the NavMeshAgent, targets the
		// OriginalBullPos object's position, and plays the step sound and Walk.
		case BullAnimState.IDLEWALK:
			if (!isBull_Idlewalk) {
				animation.Play ("IdleBull");
				
				isBull_Idlewalk = true;
			}
			if (!animation.IsPlaying ("IdleBull")) {
				Bull.GetComponent<NavMeshAgent> ().enabled = true;
				Bull.GetComponent<NavMeshAgent> ().destination = GameObject.Find ("OriginalBullPos").transform.position;
				GameObject.Find ("InGameSound").GetComponent<AudioSource> ().audio.clip = Resources.Load ("Sounds/bull-step") as AudioClip;
				if (!GameObject.Find ("InGameSound").audio.isPlaying)
					GameObject.Find ("InGameSound").audio.Play ();
				animation ["Walk"].speed = 1.6f;
				animation.Play ("Walk");
			}
			break;

		case BullAnimState.DEATH:
			// A normalized speed of 0.001 leaves the death clip almost frozen near its start.
			animation ["death"].normalizedSpeed = 0.001f;
			if (!animation.IsPlaying ("death")) {
				animation.Play ("death");
			}
			bullAnimState = BullAnimState.BLANK;
			
			break;
			
		// Idle1 to Idle4 behave like IDLE but use different idle clips.
		case BullAnimState.Idle1:
			if (!PlayOnce) {
				animation.Play ("New_Idel_01");
				PlayOnce = true;
			}
			if (!animation.IsPlaying ("New_Idel_01")) {
				if (!MoveBullScript.bullstartPos) {
					BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLEWALK;
				}
			}
			break;

		case BullAnimState.Idle2:
			if (!PlayOnce) {
				animation.Play ("New_Idel_02");
				PlayOnce = true;
			}
			if (!animation.IsPlaying ("New_Idel_02")) {
				if (!MoveBullScript.bullstartPos) {
					BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLEWALK;
				}
			}
			break;

		case BullAnimState.Idle3:
			if (!PlayOnce) {
				animation.Play ("New_Idel_04");
				PlayOnce = true;
			}
			if (!animation.IsPlaying ("New_Idel_04")) {
				if (!MoveBullScript.bullstartPos) {
					BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLEWALK;
				}
			}
			break;

		case BullAnimState.Idle4:
			if (!PlayOnce) {
				animation.Play ("New_Idel_05");
				PlayOnce = true;
			}
			if (!animation.IsPlaying ("New_Idel_05")) {
				if (!MoveBullScript.bullstartPos) {
					BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLEWALK;
				}
			}
			break;

		case BullAnimState.BLANK:
			break;
		}
	}

	void SpeedUp ()
	{
		animation ["Walk"].speed = 1.6f;
	}

	/// <summary>
	/// Unlike the BULLIDLE exit, this leaves isBull_Ready unchanged, so Ready replays only if that
	/// flag was already false.
	/// </summary>
	void PlayBullReadyAnimation ()
	{
		if (!onlyOnceArrwBtn) {
			MoveBullScript.enableButtons = true;
			onlyOnceArrwBtn = true;
		}
		bullAnimState = BullAnimState.READY;
		
	}

	void PlayBullRunAnimation ()
	{
		bullAnimState = BullAnimState.RUN;
	}

	void PlayBullIdleAnimation ()
	{
		bullAnimState = BullAnimState.BULLIDLE;
	}

	/// <summary>
	/// Invoked 0.38 s after an attack; fallStarted lets the fall happen once until something resets
	/// it.
	/// </summary>
	void PlayMetadorFallAnim ()
	{
		if (!fallStarted) {
			Debug.Log ("PlayMetadorFallAnim" + PlayerAnimationScript.SharedInstance.isPlayer_Fall);
			PlayerAnimationScript.playerAnimState = PlayerAnimState.FALL;
			
			fallStarted = true;
		}
	}

	void PlayBullTurnAnimation ()
	{
		bullAnimState = BullAnimState.TURN;
	}
	
}
