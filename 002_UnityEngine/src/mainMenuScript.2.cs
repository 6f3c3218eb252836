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
    	for(int g = 0; g < buttonList.Length; g++)
    	{
       	 	if(g != ignoreThisNumber)
        	{
            	buttonList[g].isSelected = false;
        	}
    	}
	}
	
	/// <summary>
	/// Same rule for buttonList1, kept apart so the two groups never clear each other.
	/// </summary>
	void resetOtherButtons1(int ignoreThisNumber)
	{
    	for(int r = 0; r < buttonList1.Length; r++)
    	{
       	 	if(r != ignoreThisNumber)
        	{
            	buttonList1[r].isSelected = false;
        	}
    	}
	}
	void ShowSplash()
	{
	}

	/// <summary>
	/// Takes a tap on a menu sign or a bonus button the way LevelSelection.CheckRayCast takes a tap
	/// on a tile. The back key closes an open page, or else asks whether to quit.
	/// </summary>
	void Update()
	{
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (HelpFlag || InstructionFlag || Settingflag) {
				backKeyPress = true;
			} else {
				exitPopup = true;
			}
		}
		Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
		RaycastHit hit;
		if (Input.GetMouseButtonDown (0) && !LoadingFlag && !exitPopup && !StartlanguageFlag && Physics.Raycast (ray, out hit)) {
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
			}
		}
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
