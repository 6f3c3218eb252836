/*
 * When the bull collides with this object, it stops the bull's charge and turns the bull in place
 * toward the matador. OnCollisionEnter makes the bull kinematic, clears the movement, arrow and
 * tap UI flags and the turn animation flags, and sets bullHitToBoundry. Update then rotates the
 * bull a little each frame until its forward is within 4 degrees of a helper transform aimed at
 * the matador. At that point it re-enables BullTurnPoint and hands BullAnimationScript the SETTLE
 * state. Its coordination with MoveBullScript, PlayerScript and BullAnimationScript goes through
 * shared static flags.
 */
using UnityEngine;
using System.Collections;

public class BoundryCollider : MonoBehaviour
{
	public bool onlyOnceBoundryCollisionFlag = true;
	/// <summary>
	/// These are static so other scripts can read them without a reference, and they keep their
	/// values across a scene reload; Start resets most of them, but not rotateMetador or stopbull.
	/// </summary>
	public static bool selectDestination = true;
	public static bool canBullRotate = false;
	public static bool isPlayerFacingTowardsBull = false;
	public static bool rotateMetador = false;
	public static bool isCollideToBoundry = false;
	public static bool stopbull = false;
	public static bool turnPtCollideToBdry = false;

	public GameObject Circle;

	public Transform Target;
	public Transform bullRotationObject;
	public Transform bullSmoothRotate;
	public Transform Bull;
	public Transform BullFinalTarget;
	public Transform BullTurnPoint;
	/// <summary>
	/// Set by OnCollisionEnter and cleared once the bull faces the matador; both turning branches
	/// in Update require it.
	/// </summary>
	public bool bullHitToBoundry = false;
	public float dist;

	private GameObject Midpoint;
	/// <summary>
	/// SharedInstance searches the scene with FindObjectOfType whenever the cached reference is
	/// null and returns null if no BoundryCollider exists.
	/// </summary>
	private static BoundryCollider _instance; // singleton 
	public static BoundryCollider SharedInstance {
		get {
			if(_instance == null)
			{
				_instance = FindObjectOfType(typeof(BoundryCollider)) as BoundryCollider;
			}
			
			return _instance;
		}
	}

	/// <summary>
	/// Looks up its references by tag or name; a missing tagged object makes the .transform access
	/// throw, so every tag listed here must exist in the scene.
	/// </summary>
	void Start ()
	{
		selectDestination = true;
		canBullRotate = false;
		bullHitToBoundry = false;
		isCollideToBoundry = false;
		isPlayerFacingTowardsBull = false;
		turnPtCollideToBdry = false;
		Midpoint = GameObject.FindGameObjectWithTag ("MidPoint");
		Bull = GameObject.FindGameObjectWithTag ("Bull").transform;
		bullRotationObject = GameObject.Find ("BullRotationObject").transform;
		bullSmoothRotate = GameObject.Find ("BullSmoothRotate").transform;
		Target = GameObject.FindGameObjectWithTag ("Metador").transform;
		BullFinalTarget = GameObject.FindGameObjectWithTag ("BullFinalTarget").transform;
		BullTurnPoint = GameObject.FindGameObjectWithTag ("BullTurnPoint").transform;
		Circle = GameObject.FindGameObjectWithTag ("Circle");
		// Slows the boundary turn and settle clips; the SETTLE case in BullAnimationScript waits
		// for both clips to stop before moving on.
		Bull.animation ["Right Turn"].speed = 0.8f;
		Bull.animation ["settle"].speed = 0.55f;
	}

	void Update ()
	{
		dist = Vector3.Distance (BullFinalTarget.transform.position, transform.position);
		// First turning path, taken when BullTarget asks for a rotation and the player is not
		// tapping.
		if (BullTarget.SharedInstance.rotateBull == true && PlayerScript.isTap == false && bullHitToBoundry == true) {
			// The helper sits at the bull and looks at the matador, so its forward is the
			// direction the bull should face.
			bullRotationObject.position = GameObject.Find ("BULL").transform.position;
			bullRotationObject.LookAt (Target);
			smoothRotate (); 
			// smoothRotate turns only one way, so the bull keeps spinning until the forwards are 4
			// degrees apart or less; an angle of 3.5 degrees ends the turn, and 10 degrees keeps
			// it going.
			if (isPlayerFacingTowardsEnemy1 (Bull, bullRotationObject, 4f)) {
				GameObject.Find ("BULL").animation.Play ("IdleBull");
				bullHitToBoundry = false;
				BullTarget.SharedInstance.rotateBull = false;
				BullTarget.SharedInstance.bullHitToTarget = false;
				canBullRotate = false;
				BullTurnPoint.gameObject.SetActive (true);
				BullAnimationScript.SharedInstance.isBull_Run = false;
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.SETTLE;
			} else
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
		}
		
		// While rotateMetador is set and the player has neither tapped nor tapped once, the player
		// state is forced each frame to the boundary rotation state.
		if (rotateMetador == true && PlayerScript.isTap == false && PlayerScript.tapOnce == false) {
			PlayerScript.playerstate = PlayerState.ROTMETBOUNDRYCOLLIDE;
		}
		// Second turning path, gated on isPlayerFacingTowardsBull; on alignment it also clears
		// rotateMetador and stops the player.
		if (isPlayerFacingTowardsBull == true && bullHitToBoundry == true) {
			bullRotationObject.position = GameObject.Find ("BULL").transform.position;
			bullRotationObject.LookAt (Target);
			smoothRotate (); 
			if (isPlayerFacingTowardsEnemy1 (Bull, bullRotationObject, 4f)) {
				isPlayerFacingTowardsBull = false;
				rotateMetador = false;
				bullHitToBoundry = false;
				BullTurnPoint.gameObject.SetActive (true);
				PlayerScript.playerstate = PlayerState.STOP;
				BullAnimationScript.SharedInstance.isBull_Run = false;
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.SETTLE;
			} else
				BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.BOUNDRYTURN;
		}
	}

	/// <summary>
	/// The bull block runs only while movestate is not BLANK and sets it to BLANK at the end, so
	/// further contacts are ignored until something restarts the movement.
	/// </summary>
	void OnCollisionEnter (Collision Other)
	{
		if (Other.gameObject.tag == "BullFinalTarget") {
			BullFinalTarget.gameObject.SetActive (false);
		}
		if (Other.gameObject.tag == "BullTurnPoint") {
			Debug.Log ("turn collision");
		}
		if (MoveBullScript.movestate != MoveState.BLANK) {
			if (Other.gameObject.tag == "Bull") {
				MoveBullScript.leftBtnPress = false;
				MoveBullScript.rightBtnPress = false;
				MoveBullScript.SharedInstance.Arw1.gameObject.SetActive (false);
				MoveBullScript.SharedInstance.Arw2.gameObject.SetActive (false);
				
				PlayerAnimationScript.SharedInstance.PokeFlag = false;
				
				MoveBullScript.SharedInstance.Run.GetComponent<MeshRenderer> ().enabled = false;
				PlayerScript.showTapText = false;
				bullHitToBoundry = true;
				isCollideToBoundry = true;
				
				// A kinematic body stops physics from pushing the bull while it turns; the bull
				// and helper are then both put at y = 0.
				GameObject.FindGameObjectWithTag ("Bull").GetComponent<Rigidbody> ().isKinematic = true;
				Debug.Log ("collision count boundry=" + MoveBullScript.SharedInstance.CollisionCount);
				Other.gameObject.transform.position = new Vector3 (Other.transform.position.x, 0, Other.transform.position.z);
				
				bullRotationObject.position = new Vector3 (Other.transform.position.x, 0, Other.transform.position.z);
				// Clearing these flags lets the turn, settle and boundary-turn clips play again on
				// their next state entry.
				BullAnimationScript.SharedInstance.isBull_Turn = false;
				BullAnimationScript.SharedInstance.isBull_IdleToTurn = false;
				BullAnimationScript.SharedInstance.isBull_Settle = false;
				BullAnimationScript.SharedInstance.isBull_BoundryTurn = false;
				
				MoveBullScript.movestate = MoveState.BLANK;
				// The speed changes only when rageCount equals exactly 5.
				if (MoveBullScript.SharedInstance.rageCount == 5)
					MoveBullScript.SharedInstance.speed = 60;
				if (PlayerScript.tapOnce == false)
					rotateMetador = true;
			}
		}
	}
	
	void OnCollisionExit (Collision Other)
	{
		stopbull = false;
		if (Other.gameObject.tag == "Bull") {
		}
	}

	/// <summary>
	/// After sec seconds it does the same work as waitForDestination: the bull faces the matador,
	/// it is marked as arrived, and the player moves unless a tap is pending.
	/// </summary>
	IEnumerator WaitForDestination (float sec)
	{
		yield return new WaitForSeconds (sec);	
		selectDestination = false;
		GameObject.FindGameObjectWithTag ("Bull").transform.LookAt (GameObject.FindGameObjectWithTag ("Metador").transform);
		MoveBullScript.isBullReachedToTarget = true;
		if (!PlayerScript.tapOnce)
			PlayerScript.playerstate = PlayerState.MOVE;
		canBullRotate = false;
		StopAllCoroutines ();
		onlyOnceBoundryCollisionFlag = true;
	}

	void waitForDestination ()
	{
		selectDestination = false;
		GameObject.FindGameObjectWithTag ("Bull").transform.LookAt (GameObject.FindGameObjectWithTag ("Metador").transform);
		MoveBullScript.isBullReachedToTarget = true;
		if (!PlayerScript.tapOnce)
			PlayerScript.playerstate = PlayerState.MOVE;
		canBullRotate = false;
		StopAllCoroutines ();
		onlyOnceBoundryCollisionFlag = true;
	}
	/// <summary>
	/// As a side effect it sets face's y to 0. It compares only the two forward vectors, ignoring
	/// positions: forwards 90 degrees apart with viewAngle 4 give false.
	/// </summary>
	public bool isPlayerFacingTowardsEnemy1(Transform face, Transform enemy, float viewAngle) {

		face.position =new Vector3(face.position.x,0,face.position.z);
		if (((Vector3.Angle(face.forward, enemy.forward)) <= viewAngle))
			return true;
		else
			return false;
	} 

	/// <summary>
	/// Spins the tagged Bull about its own up axis at 60 degrees per second of frame time.
	/// </summary>
	void smoothLookAt (Transform target, float rotateSpeed)
	{
		//Turn Bull towards Metador
		GameObject.FindGameObjectWithTag ("Bull").transform.Rotate (Vector3.up * Time.deltaTime * 60);	
	}

	/// <summary>
	/// Uses the two-argument RotateAround, which turns about an up axis through the bull's own
	/// position; the angle scales with frame time.
	/// </summary>
	void smoothRotate ()
	{
		Bull.transform.RotateAround (Vector3.up, Time.deltaTime * 2.7f);
	}
}
