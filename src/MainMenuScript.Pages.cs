using UnityEngine;

public partial class MainMenuScript : MonoBehaviour {
	
	//achievments stop play
	void StopAchievment()
	{
		showachievment = true;
		animation["Acheivements"].speed = 0.0f;
	}
	//Store stop
	void StopStore()
	{
		animation["Store"].speed = 0.0f;
	}
	
	//Credits stop play
	void StopCredits()
	{
		// Setting speed to zero holds the clip on its current frame, so the credits panel stays
		// open rather than the clip playing on or rewinding.
		animation["LevelsAnimation"].speed = 0.0f;
		CreditboardStart = true;
			
	}
	
	/// <summary>
	/// Clears every selection in buttonList except the given index; an index outside the list
	/// clears them all.
	/// </summary>
	void resetOtherButtons(int ignoreThisNumber)
	{
    	for(int i = 0; i < buttonList.Length; i++)
    	{
       	 	if(i != ignoreThisNumber)
        	{
            	buttonList[i].isSelected = false;
        	}
    	}
	}
	
	/// <summary>
	/// Same rule for buttonList1, kept apart so the two groups never clear each other.
	/// </summary>
	void resetOtherButtons1(int ignoreThisNumber)
	{
    	for(int i = 0; i < buttonList1.Length; i++)
    	{
       	 	if(i != ignoreThisNumber)
        	{
            	buttonList1[i].isSelected = false;
        	}
    	}
	}
	void ShowSplash()
	{
	}

	/// <summary>
	/// Takes a tap on a menu sign, a bonus button or an achievement's claim button the way
	/// LevelSelection.CheckRayCast takes a tap on a tile; none while the update popup is up. The
	/// back key closes an open page, or else asks whether to quit.
	/// </summary>
	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (HelpFlag || InstructionFlag || Settingflag) {
				backKeyPress = true;
			} else if (storeFlag || achieFlag || creditFlag) {
				ClosePage ();
			} else {
				exitPopup = true;
			}
		}
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		if (Input.GetMouseButtonDown (0) && !LoadingFlag && !exitPopup && !StartlanguageFlag && (uistate == UiState.BLANK || isUpdate) && Physics.Raycast (ray, out hit)) {
			switch (hit.collider.name) {
			case "PlayGame":
				playFlag = true;
				LoadingFlag = true;
				break;
			case "Store":
				storeFlag = true;
				animation.Play ("Store");
				MainBonuses.SetActive (true);
				MainCoins.SetActive (true);
				Swipe1.SetActive (true);
				Swipe2.SetActive (true);
				break;
			case "Achievements":
				achieFlag = true;
				animation.Play ("Acheivements");
				showAchivement ();
				break;
			case "Credits":
				creditFlag = true;
				animation.Play ("LevelsAnimation");
				break;
			case "Buy2":
				Buy2Purchase = CanBuyBonus ();
				break;
			case "Buy9":
				Buy9Purchase = CanBuyBonus ();
				break;
			case "Buy3":
				Buy3Purchase = CanBuyBonus ();
				break;
			case "Buy1":
				Buy1Purchase = CanBuyBonus ();
				break;
			case "Buy6":
				Buy6Purchase = CanBuyBonus ();
				break;
			case "ach1.3":
				Claim ("EvadeCnt", "Achievment1");
				break;
			case "ach2.3":
				Claim ("coincnt", "Achievment2");
				break;
			case "ach3.3":
				Claim ("pokecnt", "Achievment3");
				break;
			case "ach4.3":
				Claim ("bulldwn", "Achievment4");
				break;
			case "ach8.3":
				Claim ("levelcomp", "Achievment5");
				break;
			}
		}
	}

	/// <summary>
	/// An achievement won in play (GUIManagerScript sets its key to 1) is claimed; one not won
	/// stays to claim.
	/// </summary>
	void Claim(string won, string achievment)
	{
		if (PlayerPrefs.GetInt (won) == 1) {
			PlayerPrefs.SetInt (achievment, 1);
			showAchivement ();
		}
	}

	/// <summary>
	/// Leaves the store, achievements or credits: the clips that stopped on the page are rewound
	/// and play again next time, and the menu's own buttons come back.
	/// </summary>
	void ClosePage()
	{
		storeFlag = false;
		achieFlag = false;
		creditFlag = false;
		showachievment = false;
		CreditboardStart = false;
		MainBonuses.SetActive (false);
		MainCoins.SetActive (false);
		Swipe1.SetActive (false);
		Swipe2.SetActive (false);
		animation["Store"].speed = 1.0f;
		animation["Acheivements"].speed = 1.0f;
		animation["LevelsAnimation"].speed = 1.0f;
		animation.Stop ();
	}

	/// <summary>
	/// A bonus costs 5000 coins; with fewer the not-enough-coins popup opens instead.
	/// </summary>
	bool CanBuyBonus()
	{
		buy1popup = PlayerPrefs.GetInt ("TotalSilverCoinBalance") < 5000;
		return !buy1popup;
	}
}
