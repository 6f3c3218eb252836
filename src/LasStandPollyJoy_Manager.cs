/*
 * Connects the game to the Polljoy poll service, requesting polls without showing them
 * automatically and granting a coin reward after a poll closes. Start opens a session and requests
 * a poll with this object as the delegate, and the service then reports back through the PJ
 * callback methods. A ready poll sets isPollReadyToshow for other code to check. When a poll is
 * dismissed, the manager requests the next one at once and, unless isPollSkipped is set, adds 100
 * to the stored silver coin balance.
 */
using UnityEngine;
using System.Collections.Generic;

public class LasStandPollyJoy_Manager : MonoBehaviour, PolljoyDelegate {
	
	private const string APP_ID = "YOUR_POLLJOY_APP_ID";
	public bool isPollReadyToshow = false;
    public Transform CoinReward;
    /// <summary>
    /// Static flags shared by every instance: isPollSkipped is cleared when a poll shows, set by
    /// the skip callback, and read at dismissal to decide the coin reward.
    /// </summary>
    public static bool isPollDismissed, isPollSkipped;
	
	 private static LasStandPollyJoy_Manager _instance = null;

    /// <summary>
    /// Shared instance of the <see cref="LasStandPollyJoy_Manager"/> singleton.
    /// </summary>
    /// <value>The shared instance.</value>
    public static LasStandPollyJoy_Manager SharedInstance
    {
        get
        {
            if (_instance == null)
            {
                // Finds the scene's manager on first access; the result stays null if the scene
                // has none.
                _instance = FindObjectOfType(typeof(LasStandPollyJoy_Manager)) as LasStandPollyJoy_Manager;
            }
            return _instance;
        }
    }
	
	void Start () {
		System.Random generator = new System.Random();
		 // The session name is "Unity" followed by two random numbers from 0 to 999, e.g.
		 // "Unity42731".
		 string session = "Unity" + generator.Next(1000) + generator.Next(1000);
		Polljoy.startSession(APP_ID, session );
        Polljoy.setSandboxMode(false);
        isPollReadyToshow = false;
        // With auto-show off, a ready poll only sets isPollReadyToshow and does not appear by
        // itself.
        Polljoy.AutoShowPoll = false;
        Polljoy.getPoll(null, 0, Polljoy.Session, PolljoyCore.getTimeSinceInstall (), PJUserType.PJPayUser, this);
        Polljoy.setSandboxMode(false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void startSession()
    {
        System.Random generator = new System.Random();
        string session = "Unity "+UnityEngine.SystemInfo.deviceUniqueIdentifier.ToString()+string.Empty + generator.Next(1000) + generator.Next(1000);
		Polljoy.startSession(APP_ID, session );
    }
    public void getPoll()
    {
        isPollReadyToshow = false;
        Polljoy.AutoShowPoll = false;
        Polljoy.getPoll(this);
    }
    public void PJPollNotAvailable(PJResponseStatus status)
    {
        // Opens a new session and requests again each time the service reports that no poll is
        // available.
        startSession();
        getPoll();
        Debug.Log("PJPollNotAvailable " + status);
    }
    public void PJPollIsReady(List<PJPoll> polls)
    {
        Debug.Log("PollIsReady");
        foreach (PJPoll poll in polls)
        {
            Debug.Log(poll.PollId);
        }
        isPollReadyToshow = true;
    }
    public void PJPollWillShow(PJPoll poll)
    {
        Debug.Log("PollWillShow");
        isPollSkipped = false;
    }
    public void PJPollDidShow(PJPoll poll)
    {
        Debug.Log("PollDidShow");
        isPollSkipped = false;
    }

    public void PJPollWillDismiss(PJPoll poll)
    {
        Debug.Log("PollWillDismiss");
    }
    public void PJPollDidDismiss(PJPoll poll)
    {
        isPollReadyToshow = false;
        Polljoy.AutoShowPoll = false;
        // Requests the next poll straight away so one can be ready before the flag is checked
        // again.
        Polljoy.getPoll(null, 0, Polljoy.Session, PolljoyCore.getTimeSinceInstall(), PJUserType.PJPayUser, this);
        Debug.Log("PollDidDismiss");
        if (isPollSkipped == false)
        {
            Debug.Log("callbackresponse virtualAmount :: " + poll.VirtualAmount);
            Debug.Log("callbackresponse virtual Currency:: " + poll.VirtualCurrency);
            // The reward is a fixed 100 coins: a balance of 250 becomes 350, and a missing key
            // reads as 0. VirtualAmount is only logged.
            int coin = PlayerPrefs.GetInt("TotalSilverCoinBalance");
            coin = coin + 100;
            PlayerPrefs.SetInt("TotalSilverCoinBalance", coin);
            Instantiate(CoinReward);
        }
        // Reset after every dismissal, whether or not the poll was skipped.
        GUIManagerScript.callPollJoy = false;
    }

    public void PJPollDidResponded(PJPoll poll)
    {
        Debug.Log("PollDidResponded: " + poll.PollId);
        Debug.Log("callbackresponse: " + poll.Response);
    }
    public void PJPollDidSkipped(PJPoll poll)
    {
        // Marks the skip so that dismissal adds no coins, though the CoinReward object is still
        // spawned here.
        isPollSkipped = true;
        Instantiate(CoinReward);
        Debug.Log("PollDidSkipped");
    }
}
