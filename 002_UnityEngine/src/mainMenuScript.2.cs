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
}
