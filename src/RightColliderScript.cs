using UnityEngine;

/// <summary>
/// Sits on the lance the matador holds. A lance attack that meets the bull is a poke: it spends the
/// lance and leaves a banderilla in the bull, whose FlagScript takes one of the level's flags. When
/// no flags are left the level is won, and on level 45 the whole game.
/// </summary>
public class RightColliderScript : MonoBehaviour
{
	public static bool LanceCollectedFlag;
	public static bool gameClear;
	public static bool deathflag;
	public static bool cancleflag;
	public static bool LancePoke;

	// A level starts afresh: the last one's result does not carry over.
	void Start()
	{
		LanceCollectedFlag = false;
		gameClear = false;
		deathflag = false;
		LancePoke = false;
	}

	void Update()
	{
		// One poke per attack: the mark clears once the attack is over.
		if (!PlayerAnimationScript.SharedInstance.PokeFlag)
		{
			LancePoke = false;
		}
		if (LevelSelection.flags == 0 && !LanceCollectedFlag)
		{
			// The tutorial shows its own last step, after the poke's, before the level is won.
			MoveBullScript bull = MoveBullScript.SharedInstance;
			if (bull.tempTutorial == 0 && !bull.showNextLevel)
			{
				bull.levelClearPopup = !bull.pokePopupFlag;
				return;
			}
			LanceCollectedFlag = true;
			deathflag = true;
			cancleflag = true;
			gameClear = LevelSelection.levelNo == 45;
		}
	}

	void OnCollisionEnter(Collision other)
	{
		Poke(other);
	}

	// The attack can start while the bull is already touching the lance.
	void OnCollisionStay(Collision other)
	{
		Poke(other);
	}

	// Only an attack made as a dodge in the window pokes; the dodge marks its side.
	void Poke(Collision other)
	{
		if (other.gameObject.tag != "Bull" || !PlayerAnimationScript.SharedInstance.PokeFlag || LancePoke || LanceCollisionScript.LanceCount <= 0 || !(MoveBullScript.leftBtnPress || MoveBullScript.rightBtnPress))
		{
			return;
		}
		LancePoke = true;
		PlayerPrefs.SetInt("LancePokeCount", PlayerPrefs.GetInt("LancePokeCount") + 1);
		if (MoveBullScript.SharedInstance.tempTutorial == 0)
		{
			MoveBullScript.SharedInstance.pokePopupFlag = true;
		}
		LanceCollisionScript.LanceCount--;
		if (LanceCollisionScript.LanceCount == 0)
		{
			LanceCollisionScript.LanceFlag = false;
			renderer.enabled = false;
			gameObject.tag = "LanceUntag";
		}
		Instantiate(Resources.Load("Prefab/lance_size 1") as GameObject, other.transform.position, other.transform.rotation);
	}
}
