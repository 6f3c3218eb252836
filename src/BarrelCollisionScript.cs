/*
 * A barrel that breaks once the Bull-tagged object comes within 12 units. It hides itself, plays a
 * break sound, gives the lance prefabs a random texture, spawns a lance and a blast effect, and
 * removes the blast 2.04 s later. Its static counters and flag are shared by every barrel.
 */
using UnityEngine;


public class BarrelCollisionScript : MonoBehaviour {
	public GameObject BarrelBlast;
	public GameObject Barrelbalst1;
	/// <summary>
	/// Totallance grows in each barrel's Awake and LanceCollected in each Start. Nothing here
	/// resets them, so they keep counting across scene reloads.
	/// </summary>
	public static int LanceCollected=0;
	public static int Totallance;
	public GameObject Lance,LanceObj,Lance1;
	private float bullBarrelDist;
	
	public static bool playerCollideToBarrel;

	private bool barrelDestroy;

	// Use this for initialization
	void Awake(){

		Totallance++;//barrel
	}
	void Start () {

		barrelDestroy = false;
		playerCollideToBarrel = false;
				LanceCollected++;

		BarrelBlast = Resources.Load("Prefab/Barreles_Balast") as GameObject;
			Lance = Resources.Load("Prefab/lance_size") as GameObject;		

			Lance1 = Resources.Load("Prefab/lance_size 1") as GameObject;


	}
	
	// Update is called once per frame
	void Update () {

		if(GameObject.FindGameObjectWithTag("Barrel")!=null){
				// This needs a Bull-tagged object in the scene, because the find result is used
				// without a null check.
				bullBarrelDist = Vector3.Distance(transform.position, GameObject.FindGameObjectWithTag("Bull").transform.position);
		if(bullBarrelDist <= 12 || bullBarrelDist==0 ){
			// The flag keeps DestroyBarrel to one call, even though the distance stays within
			// range on later frames.
			if(!barrelDestroy){
				DestroyBarrel();
				barrelDestroy=true;
			}
			}

		}


	}

	
	void  DestroyBarrel (){
		// The object is hidden rather than destroyed, so its Update and the pending Invoke below
		// still run.
		this.renderer.enabled = false;
		Destroy(gameObject.GetComponent<BoxCollider>());
		MoveBullScript.SharedInstance.showBarrelText=false;
		MoveBullScript.showtapText=true;
				GameObject.Find ("InGameBGSound").GetComponent<AudioSource> ().audio.clip = Resources.Load ("Sounds/Barrel-break") as AudioClip;	
				if (!GameObject.Find ("InGameBGSound").audio.isPlaying)
						GameObject.Find ("InGameBGSound").audio.Play ();
		
		// The integer Range excludes the max value, giving 0, 1 or 2 to match the three cases.
		int lanceTextureIndex = UnityEngine.Random.Range(0, 3);

		switch (lanceTextureIndex) {
		case 0:
			// This changes the material on the loaded prefab itself, so every later instance of
			// Lance and Lance1 uses this texture.
			Lance.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_01") as Texture2D;
			Lance1.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_01") as Texture2D;
			GameObject.Find("lanceInhand").renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_01") as Texture2D;

			break;
			
		case 1:
			Lance.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_02") as Texture2D;

			Lance1.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_02") as Texture2D;
			GameObject.Find("lanceInhand").renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_02") as Texture2D;

			break;
			
		case 2:
			Lance.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_03") as Texture2D;

			Lance1.transform.GetChild (0).renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_03") as Texture2D;
			GameObject.Find("lanceInhand").renderer.material.mainTexture = Resources.Load ("Texture/lanceTexture/banderillas_sticks_03") as Texture2D;

			break;
	}


		
		// The x and z follow the barrel, while the height is fixed at 4.854913.
		LanceObj=Instantiate(Lance,new Vector3 (transform.position.x,4.854913f,transform.position.z), transform.rotation) as GameObject;
		LanceObj.name = "LanceToPoke";
	
		Barrelbalst1 =Instantiate(BarrelBlast, transform.position, transform.rotation) as GameObject;

		// Invoke uses the method name, so after 2.04 s it calls the parameterless Destroy method
		// below, not Object.Destroy.
		Invoke("Destroy", 2.04f);
				}

	void OnCollisionEnter(Collision other){
		
		if (other.gameObject.tag == "TempPlayer") {
			Debug.Log("playercollision with metador");
			// This static flag is shared by all barrels and reset to false in every barrel's
			// Start.
			playerCollideToBarrel=true;		
		}
	}
		void Destroy(){
				Destroy (Barrelbalst1);
				Destroy(gameObject.GetComponent<BoxCollider>());
		}

		}
