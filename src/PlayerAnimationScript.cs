/*
 * Drives the matador's animations, sounds and fall movement from a per-frame state machine. Other
 * scripts and delayed Invoke callbacks set the static playerAnimState, and Update acts on it every
 * frame. Most states start their clip once, guarded by an isPlayer_* flag, then poll until the
 * clip ends and move on, usually to IDLE. In the fall states, the player is lobbed toward the
 * nearest Metador cube and then gets up. Getting up hands control back to the bull through the
 * static flags on MoveBullScript, HeroHealth and LanceCollisionScript.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerAnimationScript : MonoBehaviour {
	/// <summary>
	/// Set true by both lance attack states.
	/// </summary>
	public bool PokeFlag=false;
	private static PlayerAnimationScript _instance = null;
	/// <summary>
	/// Found with FindObjectOfType on first access and cached after that; it stays null if no such
	/// component exists in the scene.
	/// </summary>
	public static PlayerAnimationScript SharedInstance
	{
		get
		{
			if(_instance == null)
			{
				_instance = FindObjectOfType(typeof(PlayerAnimationScript)) as PlayerAnimationScript;
			}
			return _instance;
		}
	}

		/// <summary>
		/// One-shot guards: a state starts its clip only while its flag is false, then sets it, so
		/// later frames in that state only check whether the clip has finished.
		/// </summary>
		public bool isPlayer_Idle;
		public bool isPlayer_Run;
		public bool isPlayer_LeftSwipe;
		public bool isPlayer_RightSwipe;
		public bool rotatePlayer;
		public bool isPlayer_Fall;
		public bool isPlayer_BackFall;
		public bool isPlayer_Getup;
		public bool onlyOnceGetup;
		public bool isPlayer_GetupAfterIntersect;
		
		public  Transform Backfall;
		
		// the points that I check to find the grab point.
		public ArrayList MetadorPosition;
		/// <summary>
		/// Landing point picked by getNearestPoint when a fall starts, then passed to LobTrajectory
		/// on each later frame.
		/// </summary>
		private Vector3 targetPos;
		/// <summary>
		/// Static so other scripts and Invoke callbacks can switch the state that Update reads each
		/// frame.
		/// </summary>
		public static PlayerAnimState playerAnimState;	
		
		/// <summary>
		/// Share of the lob covered per second; with 1 a lob takes one second. trajectoryHeight is
		/// the extra height at the arc's midpoint.
		/// </summary>
		public float speed = 1;
		public float trajectoryHeight = 1;
		
		/// <summary>
		/// Vector3.zero means a new lob has not started yet; the fall states set it to zero before
		/// each lob so LobTrajectory captures the current position.
		/// </summary>
		private Vector3 startPos = Vector3.zero;
	
		/// <summary>
		/// Working copy of the stored TotalEvadeCount, used when a swipe is counted.
		/// </summary>
		public int EvadeCount;
	   public static bool getUpFlag=false;

		public  Dictionary<int, string> metadorPosdict = new  Dictionary<int, string>();
		public bool LanceLeftattack=false;
		public bool Lancerightattack=false;
	public bool healthStabFlag=false;
	public int targetvar=0;
		void Start () {
			
			// The order of the cubes here fixes the indices getNearestPoint scans. Any cube
			// GameObject.Find cannot find is stored as null and skipped there.
			MetadorPosition = new ArrayList( );
			MetadorPosition.Add (GameObject.Find("Metador/Cube1"));
			
			MetadorPosition.Add (GameObject.Find("Metador/Cube2"));
			MetadorPosition.Add (GameObject.Find("Metador/Cube3"));
			MetadorPosition.Add (GameObject.Find("Metador/Cube4"));	
			MetadorPosition.Add (GameObject.Find("Metador/Cube5"));
			
			
			// Reading .transform requires Metador/BackFall to exist in the scene.
			Backfall = GameObject.Find("Metador/BackFall").transform;
			
			ResetFlags();
			
		}
		
		void ResetFlags() {
		getUpFlag =false;
			isPlayer_Idle = false;
			isPlayer_Run = false;
			isPlayer_LeftSwipe = false;
			isPlayer_RightSwipe = false;
			isPlayer_Fall=false;
			isPlayer_Getup=false;
			isPlayer_BackFall=false;
			isPlayer_GetupAfterIntersect=false;
			onlyOnceGetup=false;
		}
		
		
		void CrowdCheer()
		{
			GameObject.Find("Crowd").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/crowd-cheer") as AudioClip;
			
			if (!GameObject.Find("Crowd").audio.isPlaying)
			{
				GameObject.Find("Crowd").audio.Play ();
			}
			
		}
		
		/// <summary>
		/// Returns the cube closest to "Sphere". If every entry is null, nearestIndex stays 0 and
		/// reading entry 0's transform then fails.
		/// </summary>
		Vector3 getNearestPoint()
		{
			// Starting at infinity lets the first non-null cube always win. For distances 3, 1.5
			// and 2, index 1 is returned.
			float minDistance = Mathf.Infinity;
			int nearestIndex = 0;
			
			for (int i =0; i <MetadorPosition.Count; i++ )
			{
				if (MetadorPosition[i]!=null)
				{
					GameObject go=(GameObject)MetadorPosition[i];
					float dist = Vector3.Distance(go.transform.position, GameObject.Find("Sphere").transform.position);
					if (dist< minDistance)
					{
						minDistance = dist;
						nearestIndex =i;
					}
					
				}
				
			}
			
			
			return ((GameObject)MetadorPosition[nearestIndex]).transform.position;
		}
		void Update () 
		{	
			// After a stab failure, pending Getup calls are cancelled so the player stays down.
			if (MoveBullScript.levelFailStabbedFlag)
		{
			CancelInvoke ("Getup");
		}
				// Once set, healthStabFlag is never cleared in this file; GETUP reads it.
				if (HeroHealth.currentHealthOfPlayer <=0)
				{
					healthStabFlag=true;
				}
			// While LanceFlag is set, the hand lance is shown and retagged on every frame.
			if (LanceCollisionScript.LanceFlag)
			{
				GameObject.Find("lanceInhand").renderer.enabled=true;
				GameObject.Find("lanceInhand").gameObject.tag="LanceInHand";
				
			}			
			switch(playerAnimState)
			{
				case PlayerAnimState.IDLE:
					animation.Play("Idle");
					break;
					
				// This state lasts one frame: it plays the run sound, starts IdleToRun once, then
				// switches to Blank and leaves the clip running.
				case PlayerAnimState.IDLETORUN:
					GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/matador-run") as AudioClip;
					if (!GameObject.Find("InGameBGSound").audio.isPlaying)
					{
						GameObject.Find("InGameBGSound").audio.Play ();
					}	
					if (!isPlayer_Idle)
					{	
						animation.Play("IdleToRun");
						isPlayer_Idle = true;
					}
					
					if (!animation.IsPlaying("IdleToRun"))
					{
						animation.CrossFade("Run");
					}
					playerAnimState = PlayerAnimState.Blank;

					break;
					
				case PlayerAnimState.RUN:
					break;
					
				// Crossfades once, then returns to IDLE when RunToIdle has finished.
				case PlayerAnimState.RUNTOIDLE:
					if (!isPlayer_Run)
					{
						animation.CrossFade("RunToIdle");
						isPlayer_Run = true;
					}
					
					if (!animation.IsPlaying("RunToIdle"))
					{	
						playerAnimState = PlayerAnimState.IDLE;
						
					}
					break;
					
				// The evade counter is kept in PlayerPrefs: it is read, incremented and written
				// back, so a stored 4 becomes 5.
				case PlayerAnimState.LEFTSWIPE:
					if (!isPlayer_LeftSwipe)
					{
						animation["LeftSwipe"].normalizedSpeed= 1f;
						animation.Play ("LeftSwipe");
						EvadeCount = PlayerPrefs.GetInt("TotalEvadeCount");
						EvadeCount=EvadeCount+1;
						PlayerPrefs.SetInt("TotalEvadeCount",EvadeCount);
						
						
						GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/matador-evade") as AudioClip;
						
						if (!GameObject.Find("InGameBGSound").audio.isPlaying)
						{
							GameObject.Find("InGameBGSound").audio.Play ();
							// The delay equals the evade clip's length, so the cheer follows the
							// sound. It is only scheduled when the sound actually started on this
							// frame.
							Invoke ("CrowdCheer",GameObject.Find("InGameBGSound").audio.clip.length);
						}
						isPlayer_LeftSwipe = true;
					}
						
					if (!animation.IsPlaying("LeftSwipe"))
					{
						playerAnimState = PlayerAnimState.IDLE;					
					}
					break;
					
				case PlayerAnimState.RIGHTSWIPE:
					if (!isPlayer_RightSwipe)
					{
						
						EvadeCount = PlayerPrefs.GetInt("TotalEvadeCount");
						EvadeCount=EvadeCount+1;
						PlayerPrefs.SetInt("TotalEvadeCount",EvadeCount);
						
						animation["RightSwipe"].normalizedSpeed = 1f;
						animation.Play ("RightSwipe");
						
						GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/matador-evade") as AudioClip;
						
						if (!GameObject.Find("InGameBGSound").audio.isPlaying)
						{
							GameObject.Find("InGameBGSound").audio.Play ();
							Invoke ("CrowdCheer",GameObject.Find("InGameBGSound").audio.clip.length);
						}
						
						isPlayer_RightSwipe = true;
					}
					
					if (!animation.IsPlaying("RightSwipe"))
					{
						playerAnimState = PlayerAnimState.IDLE;
						
					}
					break;
					// The first frame starts Fall, its sound and the landing target. Later frames
					// move the lob along and schedule Getup.
					case PlayerAnimState.FALL:

	
				Debug.Log("in fall state");
					
					if (!isPlayer_Fall)
					{
						animation.Play("Fall");
						GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/matador-fall") as AudioClip;
						
						if (!GameObject.Find("InGameBGSound").audio.isPlaying)
						{
							GameObject.Find("InGameBGSound").audio.Play ();
						}
						// A zero startPos makes LobTrajectory begin a new arc from where the
						// player stands now.
						startPos = Vector3.zero;
						targetPos = getNearestPoint();
						MoveBullScript.SharedInstance.changeBarWidth = true;
						
						
						isPlayer_Getup = false;
						isPlayer_Fall = true;
				}
				else
					{
						
						LobTrajectory(transform, targetPos);
						
						// Every later frame in FALL schedules another Getup 1.04 s out, so getting
						// up begins about 1.04 s after the first lob frame.
						Invoke("Getup",1.04f);
						
					}
				break;
				
				// Cancels pending idle/run callbacks and stops the idle, run and swipe clips so
				// Fall can play. Unlike FALL, it waits for Fall to end instead of a timer.
				case PlayerAnimState.BACKFALL:
					
					CancelInvoke("PlayerIdleAnim1");
					CancelInvoke("PlayerRunAnim");
					
					if (animation.IsPlaying("Idle"))
					{
						animation.Stop ();
						
					}
					if (animation.IsPlaying("Run"))
					{
						animation.Stop ();
						
					}
					if (animation.IsPlaying("RightSwipe"))
					{
						animation.Stop ();
						
					}
					if (animation.IsPlaying("LeftSwipe"))
					{
						animation.Stop ();
						
					}
				
					
					
					
					if (!isPlayer_BackFall)
					{
						animation.Play("Fall");
						startPos = Vector3.zero;
						targetPos = getNearestPoint();
						
						isPlayer_GetupAfterIntersect = false;
						isPlayer_BackFall = true;
				}
				else
					{
						
						LobTrajectory(transform, targetPos);
						
					}
					
					if (!animation.IsPlaying("Fall"))
					{
						// Switching when Fall ends also stops the lob, since LobTrajectory is only
						// called from this state.
						playerAnimState = PlayerAnimState.GetupAfterIntersect;
						


					}
					break;
				case PlayerAnimState.GETUP:
				
				// dontGetup keeps the player down until it is cleared. With zero health the getup
				// clip is skipped, so the check below passes at once and leads to game over.
				if (!isPlayer_Getup && !MoveBullScript.SharedInstance.dontGetup)
					{
						// With health left, the bull is set to IdleBull and the getup clip plays.
						if (!healthStabFlag)
						{
						GameObject.FindGameObjectWithTag("Bull").animation.Play("IdleBull");
						animation.Play("Getup");
						}

						isPlayer_Getup = true;
					}
					
					// Once the clip is done, AfterGetup restores play. Otherwise
					// GameOverHealthZero is scheduled on each frame until the first call sets
					// Blank and cancels the rest.
					if (!animation.IsPlaying("Getup") && !MoveBullScript.SharedInstance.dontGetup)
					{
						if (!healthStabFlag)
						{
						AfterGetup();
						}
						else
						{
							CancelInvoke("Getup");
							Invoke("GameOverHealthZero",2f);
						}
						
						 
					

					}
					
					break;
					
				// Getup after a back fall: when the clip ends, control returns through
				// AfterGetupAfterIntersect.
				case PlayerAnimState.GetupAfterIntersect:
					
					if (!isPlayer_GetupAfterIntersect)
					{
						animation.Play("Getup");
						isPlayer_GetupAfterIntersect = true;
					}
					
					if (!animation.IsPlaying("Getup"))
					{
					
						AfterGetupAfterIntersect();
					}
					
					break;
					
			// A one-frame state: it sets the poke flags, starts the attack and the pierce sound,
			// and schedules LoadCrowdcheer after the sound ends. Then it goes to Blank.
			case PlayerAnimState.LanceLeftAttack:
					PokeFlag=true;
					
					LanceLeftattack=true;
					
					
					animation.Play("left_attack2");
					
					GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/lance-pierce") as AudioClip;
					
					if (!GameObject.Find("InGameBGSound").audio.isPlaying)
					{
						GameObject.Find("InGameBGSound").audio.Play ();
					Invoke ("LoadCrowdcheer",GameObject.Find("InGameBGSound").audio.clip.length);
					}
					
					
					
					
					// Half speed, set after Play, makes the attack take twice its clip length.
					animation["left_attack2"].normalizedSpeed=0.5f;
					playerAnimState = PlayerAnimState.Blank;
					break;
				case PlayerAnimState.LanceRightAttack:
					

					Lancerightattack=true;
					
					
					animation.Play("right_attack2");
					
					PokeFlag=true;
					
					GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/lance-pierce") as AudioClip;
					
					if (!GameObject.Find("InGameBGSound").audio.isPlaying)
					{
					GameObject.Find("InGameBGSound").audio.Play ();
					Invoke ("LoadCrowdcheer",GameObject.Find("InGameBGSound").audio.clip.length);
					}
					
					animation["right_attack2"].normalizedSpeed=0.5f;
					playerAnimState = PlayerAnimState.Blank;	
					break;
				case PlayerAnimState.Blank:
					break;
			}
			
			
	 	}
	/// <summary>
	/// Forces health and the bar width to zero, sets the bull's movestate to HEALTHSTABBED, and
	/// cancels the repeated calls queued by GETUP.
	/// </summary>
	void GameOverHealthZero()
	{	
		Debug.Log ("torretec....health");
		HeroHealth.currentHealthOfPlayer =0;
		MoveBullScript.SharedInstance.newBarwidhth = 0;
		MoveBullScript.movestate = MoveState.HEALTHSTABBED;
		playerAnimState =PlayerAnimState.Blank;
		CancelInvoke ("GameOverHealthZero");
	}
			/// <summary>
			/// Plays a cheer if RightColliderScript.LancePoke is set and a boo otherwise. Either
			/// one only starts if InGameBGSound is not already playing.
			/// </summary>
			void LoadCrowdcheer()
	{
		if (RightColliderScript.LancePoke)
		{ 
				GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/crowd-cheer2") as AudioClip;
				
				if (!GameObject.Find("InGameBGSound").audio.isPlaying)
				{
					GameObject.Find("InGameBGSound").audio.Play ();
				}
			
		}
		else
		{

				GameObject.Find("InGameBGSound").GetComponent<AudioSource> ().audio.clip  = Resources.Load("Sounds/crowd-boo") as AudioClip;
				
				if (!GameObject.Find("InGameBGSound").audio.isPlaying)
				{
					GameObject.Find("InGameBGSound").audio.Play ();
				}
		}
	}
		/// <summary>
		/// Progress through the current lob, from 0 to 1.
		/// </summary>
		private float lerpPos = 0;
		
		/// <summary>
		/// Moves linearly from startPos to target, adding trajectoryHeight·sin(lerpPos·π) to y.
		/// With speed 1 and 0.02 s frames, progress rises by 0.02 each frame. At 0.5 the player is
		/// halfway and 1 unit higher; at 1 the player is on the target and stays there.
		/// </summary>
		public void LobTrajectory(Transform objectTrans, Vector3 target)
		{
			
			if (startPos == Vector3.zero)
			{
				startPos = objectTrans.position;
				lerpPos = 0;
				
			}
			lerpPos =  Mathf.Clamp(lerpPos + Time.deltaTime * speed, 0, 1);
			
			objectTrans.position =  Vector3.Lerp(startPos, target, lerpPos);
			
			objectTrans.position = new Vector3(objectTrans.position.x, objectTrans.position.y + 
												trajectoryHeight * Mathf.Sin (lerpPos * Mathf.PI), objectTrans.position.z);
			
			
		}
		
		/// <summary>
		/// PlayerRunAnim and the two idle methods are meant to be called by name through Invoke;
		/// BACKFALL cancels pending ones.
		/// </summary>
		void PlayerRunAnim()
		{
			animation.CrossFade("Run");
		}
		
		void PlayerIdleAnim()
		{	
			playerAnimState = PlayerAnimState.IDLE;
		}
		
		void PlayerIdleAnim1()
		{	
			playerAnimState = PlayerAnimState.IDLE;
		}
		
		
		/// <summary>
		/// Called through Invoke from FALL. It moves to GETUP only while the game is running and
		/// the matador has not hit the crowd.
		/// </summary>
		void Getup()
		{
			
			if (!MoveBullScript.gameOver && !CrowdCollderScript.isMetadorCollideToCrowd )
			{
				
				playerAnimState = PlayerAnimState.GETUP;
			}
		}
		
		void AfterGetup()
		{
			
			// Puts y back to 0, since the lob arc can leave the player above the ground.
			this.transform.position = new Vector3 (this.transform.position.x,0,this.transform.position.z);
			if (LanceCollisionScript.LanceCount > 0)
			{
				LanceCollisionScript.LanceFlag = true;
				GameObject.Find("lanceInhand").gameObject.tag="LanceInHand";
				
			}
			
			// A fall that the bull flags costs one stamina, so 3 becomes 2; at 0 or below, the
			// out-of-stamina failure is set. The flag is then cleared so each fall costs only
			// once.
			if (MoveBullScript.SharedInstance.reduceStamina)
			{
				HeroHealth.SharedInstance.currentStamina = HeroHealth.SharedInstance.currentStamina - 1;
				if (HeroHealth.SharedInstance.currentStamina <= 0)
				{
					MoveBullScript.levelFailOutOfStaminaFlag = true;
				}
				
				MoveBullScript.SharedInstance.reduceStamina = false;
				
			}
			
			// Clears the bull's turn flags and starts its after-attack rotation, with both actors
			// returning to idle and blank.
			if (!MoveBullScript.gameOver && !CrowdCollderScript.isMetadorCollideToCrowd)
			{
				MoveBullScript.SharedInstance.afterAttackRotateBull = false;
				BullAnimationScript.SharedInstance.isBull_BoundryTurn = false;
				MoveBullScript.SharedInstance.onlyOnceSmoothRotate = false;
				
				MoveBullScript.movestate = MoveState.AFTERATTACKROTATEBULL;
				playerAnimState = PlayerAnimState.IDLE;
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BLANK;
			}
			
			
		}
		
		
		/// <summary>
		/// Like AfterGetup, but it costs no stamina, turns camera follow back on, and starts the
		/// bull's after-intersect rotation instead.
		/// </summary>
		void AfterGetupAfterIntersect()
		{
			if (LanceCollisionScript.LanceCount > 0)
			{
				LanceCollisionScript.LanceFlag = true;
				GameObject.Find("lanceInhand").gameObject.tag="LanceInHand";
				
			}
			this.transform.position = new Vector3 (this.transform.position.x,0,this.transform.position.z);
			if (!MoveBullScript.gameOver && !CrowdCollderScript.isMetadorCollideToCrowd)
			{
				
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = true;
				
				MoveBullScript.SharedInstance.afterAttackRotateBull = false;
				BullAnimationScript.SharedInstance.isBull_BoundryTurn = false;
				
				
				
				
				MoveBullScript.SharedInstance.afterInterSectRotateBull = false;
				
				MoveBullScript.movestate = MoveState.AFTERINTERSECTROTATEBULL;
				playerAnimState = PlayerAnimState.IDLE;
				
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BLANK;
				
			}
			
			
		}
		
		void OnCollisionEnter(Collision other)
		{
			if (other.gameObject.tag=="LanceTopick")
			{
				
			}
		}
		
	}
