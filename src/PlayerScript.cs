/*
 * Drives the player character through a per-frame state machine: Update dispatches on the static
 * playerstate, and each state handler moves or turns the transform and then hands control on by
 * writing static or singleton flags on other scripts. In the tap states a mouse click is raycast
 * onto the ground, a marker particle is spawned there, and the player runs toward it until the
 * distance reaches zero. On arrival the player turns toward the bull target, the marker is
 * destroyed, and the run ends. The rotate states turn the player gradually and then set
 * playerstate back to STOP or to TAPAFTERATTACK.
 */
using UnityEngine;

public class PlayerScript : MonoBehaviour {
	/// <summary>
	/// Distance from the player to the current marker, recomputed each frame while a marker exists;
	/// a value of exactly 0 is the signal that the run must end.
	/// </summary>
	public static float dist;
	public float playerRadious;
	public Vector3 mainPos;
	public Transform cube, HealthBoost, TapPoint1, TapPoint2;
	public GameObject particle, tempPlayer, Player, particleClone, circle, Run;
	public bool onlyonce, onlyOnceToPoint, onlyOnceLookat, onlyOncePlayAnimation;
	/// <summary>
	/// Static, so these flags are shared by every instance and can be read without a reference;
	/// tapOnce turns true once a run starts and blocks further clicks until a RotateMetador handler
	/// clears it.
	/// </summary>
	public static bool  moveTowardsPlayer,tapOnce, stopMovCoroutine, tapOnCircle, isTap, showTapText;
	public Transform target, mainCamera, metadorCamera;
	Vector2 playerpos;
	float speed = 5.0f;
	Transform playerRotationOrbit;
	public static PlayerState playerstate;
	public static PlayerAnimState playerAnimState;
	public string tempstr, tempstr1;
	/// <summary>
	/// Incremented on every SetDestination call, even when the ray misses the ground, but by the
	/// tutorial path only when a marker is actually spawned.
	/// </summary>
	public static int PlayerMove;
	public bool setTap;
	// Use this for initialization
	void Start () {
		
		PlayerMove = 0;
		showTapText = false;
		// Values 6 to 10 each pick a coloured texture for the second material; any other value,
		// including 0 from a missing key, falls to the default texture.
		switch(PlayerPrefs.GetInt("TextureChangeValue1")){
		case 6:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_pink") as Texture2D;
			break;
		case 7:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_yellow") as Texture2D;
			break;
		case 8:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_green") as Texture2D;
			break;
		case 9:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_purple") as Texture2D;
			break;
		case 10:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/matador_blue") as Texture2D;
			break;
		default:
			GameObject.Find("matador").renderer.materials[1].mainTexture = Resources.Load("Texture/StoreMenu/ApparalsTexture/metador_gray") as Texture2D;
			break;
		}
		// STOP does nothing in Update, so the player stays idle until playerstate is changed.
		playerstate = PlayerState.STOP;
		GameObject.Find("Metador").animation.Play("Idle");
		tempPlayer = GameObject.FindGameObjectWithTag("TempPlayer");
		Player = GameObject.FindGameObjectWithTag("Metador");
		playerRadious = 25.0f;
		target = GameObject.FindGameObjectWithTag("Bull").transform;
		playerRotationOrbit = GameObject.Find("PlayerRotationObject").transform;
		Run = GameObject.FindGameObjectWithTag("Run");
		tapOnce = false;
		isTap = false;
		stopMovCoroutine = false;
	}
	/// <summary>
	/// Sets the setTap gate, which Tap checks before it calls SetDestination; TapAfterAttack
	/// ignores this gate.
	/// </summary>
	void LateTap(){
		setTap = true;
	}
	
	void OnGUI(){
	}
	// Update is called once per frame
	void Update () {
		switch(playerstate)
		{
		case PlayerState.TAP :
			// Queued again on every frame spent in TAP, so setTap becomes true once the player has
			// been in this state for one second.
			Invoke("LateTap",1f);
			Tap();
			break;
		case PlayerState.ROTATE :
			RotateMetador();
			break;
		case PlayerState.MOVE :
			// Any marker still alive is destroyed on every frame while the state is MOVE.
			Destroy(particleClone);
			break;
		case PlayerState.ROTATEMETADORAFTERATTACK :
			RotateMetadorAfterAttack();
			break;
		case PlayerState.ROTMETBOUNDRYCOLLIDE :
			RotateMetadorAfterCollideToBoundry();
			break;
		case PlayerState.TAPAFTERATTACK :
			TapAfterAttack();
			// Reset on every frame spent in this state, not only when the run ends.
			MoveBullScript.consecCount = 0;
			break;
		case PlayerState.ROTMETAFTERINTERSECT :
			RotateMetadorAfterIntersect();
			break;
		case PlayerState.STOP :
			break;
		}
	}
	RaycastHit hit;
	public LayerMask layerMask;
	public int layerMaskvalue;
	public void SetDestination()
	{
		// Cleared first, with the LateTap calls already queued, so another destination needs a
		// fresh one-second LateTap delay, even when the ray misses the ground.
		setTap = false;
		CancelInvoke("LateTap");
		PlayerMove++;
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		// Only colliders on layer 8 are tested, at any distance, and the hit must also be tagged
		// Ground before a marker is placed.
		if(Physics.Raycast(ray, out hit, float.PositiveInfinity, 1<<8)){
			Debug.DrawRay(ray.origin, ray.direction, Color.red);
			if(hit.collider.tag == "Ground"){
				if(particleClone != null){
					Destroy(particleClone);
					particleClone = null;
				}
				// Height is forced to 0 so the marker sits on the ground plane, whatever height
				// the ray hit.
				Vector3 particlePoint= new Vector3(hit.point.x,0.0f , hit.point.z);
				particleClone = Instantiate(particle, particlePoint, Quaternion.identity) as GameObject;
				MoveBullScript.collisionAttack = false;
				isTap = true;
				showTapText = false;
			}
		}
	}
	bool getLance;
	/// <summary>
	/// Tutorial variant: the ray tests every layer and needs a Tap-tagged collider. The marker and
	/// the tutorial clean-up happen only while neither popup flag is set, but the time scale and
	/// popup flags below are reset on any Tap hit.
	/// </summary>
	void SetDestinationTutorial()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		if(Physics.Raycast(ray, out hit)){
			Debug.DrawRay(ray.origin, ray.direction, Color.red);
			if(hit.collider.tag == "Tap"){
				if(particleClone != null){
					Destroy(particleClone);
					particleClone = null;
				}
				Vector3 particlePoint= new Vector3(hit.point.x,  0.0f,hit.point.z);
				if(!MoveBullScript.SharedInstance.lanceCollectPopup && !MoveBullScript.SharedInstance.showNextLevel){
					particleClone = Instantiate(particle, particlePoint, Quaternion.identity) as GameObject;
					PlayerMove++;
					animation.Play();
					GameObject.Find("BULL").animation["Run"].speed = 1.0f;
					Destroy(GameObject.Find("Arrow(Clone)"));
					Destroy(GameObject.Find("Arrow1(Clone)"));
					Destroy(GameObject.Find("TapPoint1"));
					Destroy(GameObject.Find("TapPoint3"));
					Destroy(GameObject.Find("TapPoint2"));
					Destroy(GameObject.Find("TapPoint21"));
					if(GameObject.Find("LanceToPoke") != null){
						GameObject.Find("LanceToPoke").GetComponent<BoxCollider>().size = new Vector3(-121.3f,114.6f,0.2f);
					}
					if(MoveBullScript.SharedInstance.runicon){
						getLance = true;
					}
					MoveBullScript.isAllowSwipeTrail = true;
				}
				Time.timeScale = 1.0f;
				MoveBullScript.isAllowSwipeTrail = true;
				MoveBullScript.SharedInstance.runPopup = false;
				MoveBullScript.SharedInstance.runicon = false;
				isTap = true;
			}
		}
	}
	void Tap(){
		// A click counts only when no run is active, the bull has not hit its target and both
		// start counters are off; tempTutorial 0 selects the tutorial path.
		if(Input.GetMouseButtonDown(0) && !tapOnce && !BullTarget.SharedInstance.bullHitToTarget && !GUIManagerScript.startCount && !IdleAnimationSCript.startCount){
			if(MoveBullScript.SharedInstance.tempTutorial == 0){
				SetDestinationTutorial();
			}
			else if(!MoveBullScript.SharedInstance.isPause && !PlayerAnimationScript.SharedInstance.PokeFlag && setTap){ 
				SetDestination();
			}
		}
		if(particleClone != null){
			
			dist = (transform.position - particleClone.transform.position).magnitude;
			// Camera occlusion, or a BoundryCollider within 22 units straight ahead, forces dist
			// to 0 so the arrival branch below stops the run.
			dist = CameraFolllow.SharedInstance.isCameraOccluded?0:dist;
			if(Physics.Raycast(transform.position, transform.forward, out hit, 22.0f))
			{
				if(hit.collider.tag == "BoundryCollider"){
				dist = 0;
				}
			}
			// The step is 40 units per second, for example 0.8 units in a 0.02 s frame.
			// MoveTowards lands exactly on the marker when it is closer than one step, so dist
			// becomes exactly 0 on the next frame.
			if( dist != 0 && MoveBullScript.movestate != MoveState.ATTACK)
			{
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = false;
				Run.GetComponent<MeshRenderer>().enabled = true;
				particleClone.renderer.enabled = true;
				PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLETORUN;
				tapOnce = true;
				transform.LookAt(particleClone.transform);
				transform.position = Vector3.MoveTowards(transform.position,particleClone.transform.position, (Time.deltaTime*40) );
				
			}
			// Arrival branch, also taken on a barrel collision; that flag is cleared here so it
			// triggers only once.
			if(dist == 0 || CameraFolllow.SharedInstance.isCameraOccluded || BarrelCollisionScript.playerCollideToBarrel)
			{
				BarrelCollisionScript.playerCollideToBarrel = false;
				if(MoveBullScript.SharedInstance.tempTutorial == 0 && getLance){
					LanceCollisionScript.SharedInstance.LanceCollision();
					getLance = false;
					}
				Run.GetComponent<MeshRenderer>().enabled = false;
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = true;
				playerRotationOrbit.position = transform.position;
				isTap = false;
				onlyOncePlayAnimation = false;
				PlayerAnimationScript.playerAnimState = PlayerAnimState.RUNTOIDLE;
				playerRotationOrbit.LookAt(target);
					// The turn uses the orbit helper, which is placed at the player and aimed at
					// the target, as the goal rotation.
					smoothLookAt(playerRotationOrbit,5.0f);
				// Vector3.Angle returns at most 180, so a 180 limit always passes: the player
				// snaps to the target and the marker is destroyed on the first arrival frame.
				if(isPlayerFacingTowardsEnemy(transform,target,180)){
					transform.LookAt(target);
					Destroy(particleClone);
					MoveBullScript.consecCount = 0;
					// After 0.56 s, Wait hands the turn over from the player to the bull.
					Invoke("Wait",0.56F);
				}
			}
		}
	}
	void Wait(){
		BullTarget.SharedInstance.rotatePlayer = false;
		BullTarget.SharedInstance.rotateBull = true;
	}
	/// <summary>
	/// Same run-and-arrive flow as Tap, but with no setTap or pause-of-poke gate. On arrival it
	/// puts the bull into SMOOTHROTATE and the player into STOP instead of scheduling Wait.
	/// </summary>
	void TapAfterAttack(){
		if(Input.GetMouseButtonDown(0) && !tapOnce){
			
			if(MoveBullScript.SharedInstance.tempTutorial == 0){
				SetDestinationTutorial();
			}
			else if(!MoveBullScript.SharedInstance.isPause){
				SetDestination();
			}
		}
		
		
		if(particleClone != null){
			dist = (transform.position - particleClone.transform.position).magnitude;
			dist = CameraFolllow.SharedInstance.isCameraOccluded?0:dist;
			if(Physics.Raycast(transform.position, transform.forward, out hit, 22.0f))
			{
				
				if(hit.collider.tag == "BoundryCollider"){
					print ("TapAfterAttack hit >>!"+hit.transform.name);
					dist = 0.0f;
				}
			}
			if( dist != 0 && MoveBullScript.movestate != MoveState.ATTACK)
			{
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = false;
				Run.GetComponent<MeshRenderer>().enabled = true;
				
				// Cancels the three-second timeout queued by RotateMetadorAfterAttack, so a run
				// that has started is not cut off by WaitForTapAfterAttack.
				CancelInvoke("WaitForTapAfterAttack");
				PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLETORUN;
				tapOnce = true;
				transform.LookAt(particleClone.transform);
				transform.position = Vector3.MoveTowards(transform.position,particleClone.transform.position, (Time.deltaTime*40) );
				
			}
			if(dist == 0 || BarrelCollisionScript.playerCollideToBarrel )
			{
				MoveBullScript.stopPlayer = false;
				BarrelCollisionScript.playerCollideToBarrel = false;
				Run.GetComponent<MeshRenderer>().enabled = false;
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<CameraFolllow>().enabled = true;
				playerRotationOrbit.position = transform.position;
				isTap = false;
				onlyOncePlayAnimation = false;
				PlayerAnimationScript.playerAnimState = PlayerAnimState.RUNTOIDLE;
				playerRotationOrbit.LookAt(target);
				smoothLookAt(playerRotationOrbit,5.0f);
				if(isPlayerFacingTowardsEnemy(transform,target,180)){
					Destroy(particleClone);
					transform.LookAt(target);
					MoveBullScript.SharedInstance.rotateBullAnim = false;
					BullAnimationScript.SharedInstance.isBull_IdleToTurn = false;
					BullAnimationScript.SharedInstance.isBull_Turn = false;
		     		BullAnimationScript.SharedInstance.isBull_BoundryTurn = false;
					MoveBullScript.movestate = MoveState.SMOOTHROTATE;
					playerstate = PlayerState.STOP;
					MoveBullScript.consecCount = 0;
				}
			}
		}
	}
	
	/// <summary>
	/// Once the bull has reached its target, and while it is not attacking, strafing or in game
	/// over, this turns the player toward the target at rate 2. It re-parents the helper object to
	/// the player and resets the bull's readiness flags only after the player is within 10 degrees.
	/// </summary>
	void Move(){
		if(MoveBullScript.isBullReachedToTarget){
			if(!BullTarget.selectDestination || !BoundryCollider.selectDestination)
			{
				if(MoveBullScript.movestate != MoveState.ATTACK && 
					MoveBullScript.movestate != MoveState.MOVELEFT && 
						MoveBullScript.movestate != MoveState.MOVERIGHT && 
							!MoveBullScript.gameOver){
				playerRotationOrbit.position = transform.position;
				BoundryCollider.stopbull = false;
				tempPlayer.transform.parent = Player.transform;
				tempPlayer.transform.position = Player.transform.position;
				BullTarget.SharedInstance.rotateBull = false;
				playerRotationOrbit.LookAt(target);
				smoothLookAt(playerRotationOrbit,2.0f);
				// This is a real limit, unlike the 180 used elsewhere. The test compares the
				// player's forward with the bull's negated forward, so it checks facing opposite
				// the bull's heading, not facing the bull's position.
				if(isPlayerFacingTowardsEnemy(transform,target,10)){
						BullAnimationScript.SharedInstance.isBull_Run = false;
						BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.READY;
						MoveBullScript. enableButtons = true;
						MoveBullScript.isBullReachedToTarget = false;
						BullTarget.selectDestination = true;
						BoundryCollider.selectDestination = true;
					
				}
					
					MoveBullScript.FirstTarget = GameObject.FindGameObjectWithTag("TempPlayer").transform;
				}
			}
		}

	
	}
	
	/// <summary>
	/// Turns the player at rate 30 each frame; with the 180 limit this finishes in one frame,
	/// telling BullTarget to rotate the bull and returning to STOP.
	/// </summary>
	void RotateMetador(){
		playerRotationOrbit.position = transform.position;
		playerRotationOrbit.LookAt(target);
		
		smoothLookAt(playerRotationOrbit,30.0f);
		if(isPlayerFacingTowardsEnemy(transform,target,180)){
			
			BullTarget.SharedInstance.targetReachedRotateBull = true;
			PlayerAnimationScript.playerAnimState = PlayerAnimState.IDLE;
			transform.LookAt(target);
			playerstate = PlayerState.STOP;
		}
	}
	/// <summary>
	/// Snaps straight to the target with no gradual turn and reports the facing to BoundryCollider.
	/// </summary>
	void RotateMetadorAfterCollideToBoundry(){
		
		transform.LookAt(target);
		BoundryCollider.isPlayerFacingTowardsBull = true;
		playerstate = PlayerState.STOP;
		
	}
	/// <summary>
	/// Turns at rate 50, then opens the after-attack tap window: it clears tapOnce, shows the tap
	/// text and the Run icon, and starts a three-second timeout.
	/// </summary>
	void RotateMetadorAfterAttack(){
		playerRotationOrbit.position = transform.position;
		playerRotationOrbit.LookAt(target);
		
		smoothLookAt(playerRotationOrbit,50.0f);
		if(isPlayerFacingTowardsEnemy(transform,target,180)){
			tapOnce = false;
			playerstate = PlayerState.TAPAFTERATTACK;
			showTapText = true;
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLE;
			transform.LookAt(target);
			Run.GetComponent<MeshRenderer>().enabled = true;
			Invoke("WaitForTapAfterAttack",3.0f);
		}
	}
	void RotateMetadorAfterIntersect(){
		playerRotationOrbit.position = transform.position;
		playerRotationOrbit.LookAt(target);
		
		smoothLookAt(playerRotationOrbit,50.0f);
		if(isPlayerFacingTowardsEnemy(transform,target,180)){
			tapOnce = false;
			transform.LookAt(target);
			isTap = false;
			BullTarget.SharedInstance.bullHitToTarget = false;
			BullTarget.SharedInstance.rotatePlayer = false;
			BullTarget.SharedInstance.rotateBull = false;
			BullAnimationScript.SharedInstance.isBull_Run = false;
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.RUN;
			playerstate = PlayerState.STOP;
		}
	}
	/// <summary>
	/// Timeout for the after-attack tap window: if no run began, the player returns to STOP and the
	/// bull is set to run again.
	/// </summary>
	void WaitForTapAfterAttack(){
		playerstate = PlayerState.STOP;
		Run.GetComponent<MeshRenderer>().enabled = false;
		BullAnimationScript.SharedInstance.isBull_Run = false;
		BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.RUN;
	}
	void PlayMetadorRunAnimation(){
		animation.Play("Run");
	}
	/// <summary>
	/// Side effect: the face transform's height is set to 0 before the test. The result compares
	/// face.forward against the reverse of enemy.forward, in degrees from 0 to 180.
	/// </summary>
	public bool isPlayerFacingTowardsEnemy(Transform face, Transform enemy,float viewAngle){
		face.position = new Vector3(face.position.x,0,face.position.z);
		if(Vector3.Angle(face.forward,-enemy.forward) <= viewAngle){
			return true;
		}else
			return false;
	}
	/// <summary>
	/// Quaternion.Lerp clamps its fraction to 1. At rate 5 and a 0.02 s frame, about 10% of the
	/// remaining turn is covered per frame; at rate 50 the fraction reaches 1 and the player snaps.
	/// </summary>
	void smoothLookAt(Transform orbit,float rotateSpeed){
		transform.rotation = Quaternion.Lerp(transform.rotation, orbit.rotation, rotateSpeed * Time.deltaTime);
	}
}
