/*
 * Runs the level intro from the stadium camera. OnGUI shows a Skip button with a translated label,
 * but only when the game is not paused, no countdown is running and the description flag is off.
 * Pressing it calls BullCameraOn. That picks the bull's idle animation from its random value and
 * sets the bull's NavMeshAgent speed by level band. It then starts the gate sound, followed by the
 * sniff sound, and switches the music. Last, it turns off the stadium camera, plays the gate
 * animation, enables MoveBullScript and turns on the bull camera.
 */
using UnityEngine;

public class StadiumCameraScript : MonoBehaviour
{
	public GameObject bull;

	public GameObject BullCamera;

	public GameObject StadiumCamera;

	public bool onlyonce;

	public int x;

	public int y;

	public GUIStyle Skip;

	public GUIStyle Skipstyle;

	private void Start()
	{
	}

	private void Bullsniff()
	{
		// The clip is always swapped, but it is played only if the source is idle.
		GameObject.Find("InGameSound").GetComponent<AudioSource>().audio.clip = (Resources.Load("Sounds/bull-sniff") as AudioClip);
		if (!GameObject.Find("InGameSound").audio.isPlaying)
		{
			GameObject.Find("InGameSound").audio.Play();
		}
	}

	private void BullCameraOn()
	{
		// Random values map 0 to IDLE, 1 to Idle3, 2 to Idle2, 3 to Idle1 and 4 to Idle4. Any
		// other value leaves the animation state unchanged.
		if (MoveBullScript.SharedInstance.GetRandom == 0)
		{
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.IDLE;
		}
		if (MoveBullScript.SharedInstance.GetRandom == 1)
		{
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.Idle3;
		}
		if (MoveBullScript.SharedInstance.GetRandom == 2)
		{
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.Idle2;
		}
		if (MoveBullScript.SharedInstance.GetRandom == 3)
		{
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.Idle1;
		}
		if (MoveBullScript.SharedInstance.GetRandom == 4)
		{
			BullAnimationScript.SharedInstance.bullAnimState = BullAnimState.Idle4;
		}
		// Speed is set in bands of nine levels: 1–9 gives 30, 10–18 gives 35, 19–27 gives 45,
		// 28–36 gives 35 and 37–45 gives 40. Levels outside 1–45 keep the current speed. Example:
		// level 20 gives 45.
		if (LevelSelection.levelNo >= 1 && LevelSelection.levelNo <= 9)
		{
			this.bull.gameObject.GetComponent<NavMeshAgent>().speed = 30f;
		}
		if (LevelSelection.levelNo >= 10 && LevelSelection.levelNo <= 18)
		{
			this.bull.gameObject.GetComponent<NavMeshAgent>().speed = 35f;
		}
		if (LevelSelection.levelNo >= 19 && LevelSelection.levelNo <= 27)
		{
			this.bull.gameObject.GetComponent<NavMeshAgent>().speed = 45f;
		}
		if (LevelSelection.levelNo >= 28 && LevelSelection.levelNo <= 36)
		{
			this.bull.gameObject.GetComponent<NavMeshAgent>().speed = 35f;
		}
		if (LevelSelection.levelNo >= 37 && LevelSelection.levelNo <= 45)
		{
			this.bull.gameObject.GetComponent<NavMeshAgent>().speed = 40f;
		}
		GameObject.Find("InGameSound").GetComponent<AudioSource>().audio.clip = (Resources.Load("Sounds/bull-gate") as AudioClip);
		if (!GameObject.Find("InGameSound").audio.isPlaying)
		{
			GameObject.Find("InGameSound").audio.Play();
			// The sniff is scheduled for when the gate clip ends, so it plays right after it. If
			// the source was already busy, neither the gate clip nor the sniff is started.
			base.Invoke("Bullsniff", GameObject.Find("InGameSound").audio.clip.length);
		}
		GameObject.Find("Camera").GetComponent<AudioSource>().audio.clip = (Resources.Load("Sounds/ingamebgm-new2") as AudioClip);
		GameObject.Find("Camera").GetComponent<AudioSource>().audio.Play();
		// The stadium camera is turned off before the bull camera is turned on.
		this.StadiumCamera.SetActive(false);
		GameObject.Find("Gate").animation.Play();
		this.bull.gameObject.GetComponent<MoveBullScript>().enabled = true;
		this.BullCamera.SetActive(true);
	}

	private void Update()
	{
	}

	private void OnGUI()
	{
		// This scales a 960×640 design space to the screen, so every rect below is in design
		// units. Example: on a 1920×1280 screen the button at x=50 is drawn at 100.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0f, 0f, 0f), Quaternion.identity, new Vector3(Screen.width / 960f, Screen.height / 640f, 1f));
		if (!MoveBullScript.SharedInstance.isPause && !GUIManagerScript.startCount && !FlagInitializeScript.bulldiscripFlag4)
		{
			if (GUI.Button(new Rect(50f, 569f, 196f, 72f), string.Empty, this.Skip))
			{
				this.BullCameraOn();
			}
			// Each language has its own PlayerPrefs flag, and each flag that equals 1 draws its
			// own label in the same spot. If several are set, the labels overlap. If none is set,
			// the button has no text.
			if (PlayerPrefs.GetInt("EnglishLang") == 1)
			{
				this.Skipstyle.fontSize = 33;
				GUI.Label(new Rect(140f, 596f, 20f, 20f), "Skip", this.Skipstyle);
			}
			if (PlayerPrefs.GetInt("SpanishLang") == 1)
			{
				this.Skipstyle.fontSize = 33;
				GUI.Label(new Rect(140f, 596f, 20f, 20f), "omitir", this.Skipstyle);
			}
			if (PlayerPrefs.GetInt("Portugues") == 1)
			{
				this.Skipstyle.fontSize = 33;
				GUI.Label(new Rect(140f, 596f, 20f, 20f), "pular", this.Skipstyle);
			}
			if (PlayerPrefs.GetInt("Turkish") == 1)
			{
				this.Skipstyle.fontSize = 33;
				GUI.Label(new Rect(140f, 596f, 40f, 20f), "sekmek", this.Skipstyle);
			}
			if (PlayerPrefs.GetInt("Russian") == 1)
			{
				// Russian uses size 30 instead of 33.
				this.Skipstyle.fontSize = 30;
				GUI.Label(new Rect(140f, 596f, 20f, 20f), "пропускать", this.Skipstyle);
			}
		}
	}
}
