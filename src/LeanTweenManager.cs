/*
 * Slides UI rectangles into place with LeanTween for a named screen state, and spawns a cycling
 * star effect. LeanTweens rebuilds every rectangle at its start position, mostly off-screen, then
 * starts staggered, eased move tweens for that state's elements. The public btnRect array exposes
 * the rectangles being moved. A scene-wide instance is reached through SharedInstance.
 */
using UnityEngine;
using AnimationOrTween;

public class LeanTweenManager : MonoBehaviour {
	/// <summary>
	/// Thirty slots, but LeanTweens fills only indices 0 to 26, so 27 to 29 stay null. A new array
	/// replaces this one on every LeanTweens call.
	/// </summary>
	[HideInInspector]
	public LTRect[] btnRect;
	/// <summary>
	/// Last state name passed to LeanTweens.
	/// </summary>
	public string temp_str;
	/// <summary>
	/// Counts showEffect calls from 1 to 3, then wraps back to 0.
	/// </summary>
	private int starNumber;
	
	private static LeanTweenManager _instance = null;
	/// <summary>
	/// Finds the first loaded LeanTweenManager on first access and caches it. If none exists, it
	/// returns null and searches again on the next get. The setter replaces the cached instance.
	/// </summary>
	public static LeanTweenManager SharedInstance{
		get{
			if(_instance == null){
				_instance = FindObjectOfType(typeof(LeanTweenManager)) as LeanTweenManager;
			}
			return _instance;
		}
		set{
			_instance = value;
		}
	}
	
	void Update()
    {
    }
	/// <summary>
	/// Every call resets all 27 rectangles to new objects at their start positions before tweening.
	/// Replaying a state therefore makes its elements slide in again from off-screen, not from
	/// where they last ended.
	/// </summary>
	public void LeanTweens (string currentState)
    {
        temp_str = currentState;
		btnRect = new LTRect[30];
		btnRect[0] = new LTRect(1200,1200,613,304);// Video
		btnRect[1] = new LTRect(-1200,1200,149,42);// Skip For Now
		btnRect[2] = new LTRect(-1200,320,146,91);//Adjective
		btnRect[3] = new LTRect(1200,310,220,87);//GIF
		btnRect[4] = new LTRect(1200,477,50,50);
		btnRect[5] = new LTRect(10,-300,50,50);//Achievement menu
		btnRect[6] = new LTRect(-1200,0,50,50);
		btnRect[7] = new LTRect(61,-500,50,50);//Score Label
		btnRect[8] = new LTRect(7,1000,50,50);//Home Btn
		btnRect[9] = new LTRect(162,1000,50,50);//retry
		btnRect[10] = new LTRect(316,1000,387,70);//New game
		btnRect[11] = new LTRect(473,1000,50,50);//ump
		btnRect[12] = new LTRect(624,1000,50,50);//fb share
		btnRect[13] = new LTRect(781,1000,50,50);//twitter share
		btnRect[14] = new LTRect(-500, 552,50,50);//Achievements
		btnRect[15] = new LTRect(1200,552,387,70);//Leader Board
		btnRect[16] = new LTRect(316,900,50,50);//Show rank
        btnRect[17] = new LTRect(-400, 200, 50, 50);//Achiev icon pop up
        btnRect[18] = new LTRect(166, -500, 50, 50);//rank and player box
        btnRect[19] = new LTRect(285, -500, 50, 50);//leader board text
        btnRect[20] = new LTRect(253, -500, 50, 50);//statistics text
        btnRect[21] = new LTRect(244, -500, 50, 50);//total player label
        btnRect[22] = new LTRect(595, -500, 50, 50);//total player text
        btnRect[23] = new LTRect(451, -500, 50, 50);//total badge text
        btnRect[24] = new LTRect(632, -500, 50, 50);//total badge label
        btnRect[25] = new LTRect(288, 1500, 50, 50);//star
        btnRect[26] = new LTRect(593, 1500, 50, 50);//star
        // Matching is exact and case-sensitive. "default" and any unlisted name leave every
        // rectangle at its start position with no tween.
        switch (currentState) {
		case "default":
				break;
		case "HUD":
				LeanTween.move(btnRect[0],new Vector2(437,245),0.5f).setEase(LeanTweenType.easeOutExpo).setDelay(0.13f);//Video
				LeanTween.move(btnRect[1],new Vector2(506,259),0.5f).setEase(LeanTweenType.easeInOutExpo).setDelay(0.13f);//Skip For Now
				break;
		case "Adjective":
				// Two tweens act on the same rectangle. The second waits 2 s, the length of the
				// first, so the word bounces in from x -1200 to 280 and then moves on to 960.
				LeanTween.move(btnRect[2],new Vector2(280,320),2f).setEase(LeanTweenType.easeOutElastic);//Adjective
				LeanTween.move(btnRect[2],new Vector2(960,320),2f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//Adjective
				break;
		case "GameOver":
				// Staggered entrance, each move lasting 1 s. The score label drops from y -500
				// after 1 s. The six bottom buttons rise from y 1000 to 289 after 1.5 s.
				// Achievements and leader board reach y 552 after 2 s, and show rank comes last at
				// 2.3 s.
				LeanTween.move(btnRect[7],new Vector2(61,26),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1);//Score Lebel
				LeanTween.move(btnRect[8],new Vector2(7,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//Home Btn
				LeanTween.move(btnRect[9],new Vector2(162,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//Retry Btn
				LeanTween.move(btnRect[10],new Vector2(316,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//New Game
				LeanTween.move(btnRect[11],new Vector2(473,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//ump
				LeanTween.move(btnRect[12],new Vector2(624,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//fb share
				LeanTween.move(btnRect[13],new Vector2(781,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//twitter share
				LeanTween.move(btnRect[14],new Vector2(8,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//Achievements
				LeanTween.move(btnRect[15],new Vector2(621,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//Leader Board
				LeanTween.move(btnRect[16],new Vector2(316,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2.3f);//Show rank
				break;
		case "Won":
				// Same layout as GameOver, except the score label stops at x 100 instead of 61.
				LeanTween.move(btnRect[7],new Vector2(100,26),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1);//Score Lebel
				LeanTween.move(btnRect[8],new Vector2(7,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//Home Btn
				LeanTween.move(btnRect[9],new Vector2(162,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//Retry Btn
				LeanTween.move(btnRect[10],new Vector2(316,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//New Game
				LeanTween.move(btnRect[11],new Vector2(473,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//ump
				LeanTween.move(btnRect[12],new Vector2(624,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//fb share
				LeanTween.move(btnRect[13],new Vector2(781,289),1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.5f);//twitter share
				LeanTween.move(btnRect[14],new Vector2(8,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//Achievements
				LeanTween.move(btnRect[15],new Vector2(621,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//Leader Board
				LeanTween.move(btnRect[16],new Vector2(316,552),1f).setEase(LeanTweenType.easeOutElastic).setDelay(2.3f);//Show rank
				break;
		 case "AcheivementPopUp":
				// PlaySound runs when this move finishes, 1.1 s after the call (0.1 s delay plus 1
				// s).
				LeanTween.move(btnRect[17],new Vector2(320,200),1f).setEase(LeanTweenType.easeOutElastic).setDelay(0.1f).setOnComplete(PlaySound);
		    break;
         case "RankPopUp":
                // Reveal order by delay: the box at 0.4 s, then both stars from y 1500 at 0.6 s,
                // then statistics at 1 s. The totals follow between 1.2 and 1.4 s, and the leader
                // board text comes last at 2 s.
                LeanTween.move(btnRect[18], new Vector2(166, 164), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(0.4f);//Rank and player box
                LeanTween.move(btnRect[19], new Vector2(285, 199), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(2f);//LeaderBoard Text
                LeanTween.move(btnRect[20], new Vector2(253, 270), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(1f);//statistics text
                LeanTween.move(btnRect[21], new Vector2(244, 384), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.2f);//Total player label
                LeanTween.move(btnRect[22], new Vector2(595, 383), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.2f);//Total player value
                LeanTween.move(btnRect[23], new Vector2(451, 329), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.3f);//Total badge value
                LeanTween.move(btnRect[24], new Vector2(632, 394), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(1.4f);//Totalbadge label
                LeanTween.move(btnRect[25], new Vector2(288, 450), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(0.6f);//Star1
                LeanTween.move(btnRect[26], new Vector2(593, 450), 1f).setEase(LeanTweenType.easeOutElastic).setDelay(0.6f);//Star2

                break;
       }
    }

    void PlaySound()
    {
      
    }

   /// <summary>
   /// Each call spawns the next star prefab from Resources: Star1, then Star2, then Star3. After
   /// Star3 the counter resets, so the fourth call spawns Star1 again.
   /// </summary>
   void showEffect()
    {
		starNumber++;
       switch(starNumber){
		case 1:
			Instantiate(Resources.Load("Prefab/Star1") as GameObject);
			break;
		case 2:
			Instantiate(Resources.Load("Prefab/Star2")as GameObject);
			break;
		case 3:
			Instantiate(Resources.Load("Prefab/Star3")as GameObject);
			starNumber=0;
			break;
		}

    }
}
