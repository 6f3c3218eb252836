/*
 * Runs a heal countdown whose length comes from the hr, min and sec PlayerPrefs and whose start is
 * stored as a clock-time string, so the countdown survives restarts. While the "Timer3" preference
 * is 1, Update recomputes the remaining time every frame, and OnGUI draws it and sets current
 * health to base health minus the remaining seconds. When the time runs out, Timer3 is cleared.
 * Health values are written as JSON to data.txt under the persistent data path by SaveData and
 * loaded back by ReadData. Both need the path that Awake sets, and Update does nothing until
 * ReadData has set isDataRead. HealthParam is a shared holder for the saved values.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
/// <summary>
/// this script runs the heal time countdown
/// </summary>
public class HealTimeDemo : MonoBehaviour
{

    #region attributes

	public int Hour = 0;
	public int Minute =0;
    public int Seconds = 0;
    public int minuteFirst = 0;
    public int minuteSecondDigit = 0;
    public int secondFirstDigit = 0;
    public int secondSecondDigit = 0;
    /// <summary>
    /// Rebuilt every frame in Update from hr, min and sec.
    /// </summary>
    public static TimeSpan MAX_DUR3;
    public static DateTime start3;
    public static TimeSpan diff3;
    
	string saveTime3 = "Save_Time3";
	public bool isTimeUp = true;
    
	private static HealTimeDemo _instance;
	public int x,y;
	//for texture
	private Texture2D healTimeTexture;
	//for text style
	public GUIStyle lbltime;
	//for time string
	public string timediff;
	public static bool callOnce =false;
	int hr, min, sec;
	public static string persistentPath;
	System.Timers.Timer myTimer;
	System.Timers.Timer CountDownTimer;
	double remainingSeconds;
	TimeSpan remainingTime;
	bool levelname=false;
	float CurrentHealth;
	float getBaseHealth;
	public static bool onlyOnce=false;
	static string path;
	static float prevRecordedTime;
	public static bool isDataRead;

	#endregion

	#region Instance
    /// <summary>
    /// Finds the first HealTimeDemo in the loaded scenes, caches it, and gives null if there is
    /// none.
    /// </summary>
    public static HealTimeDemo SharedInstance {
		
		get {
			if (_instance == null){
				_instance = FindObjectOfType(typeof(HealTimeDemo)) as HealTimeDemo;
			}
			return _instance;
		}
	}
	#endregion
    /// <summary>
    /// Awake() method of the healtimedemo
    /// </summary>
	public void Awake(){
		
		// Cached in a static so the static SaveData and ReadData can build their file path without
		// an instance; they rely on Awake having run first.
		persistentPath = Application.persistentDataPath;
		callOnce=false;
		//reset the value
		isTimeUp =true;
		// PlayerPrefs.GetInt gives 0 for missing keys, so with nothing saved the countdown length
		// is zero.
		hr = PlayerPrefs.GetInt("hr");
		min = PlayerPrefs.GetInt("min");
		sec = PlayerPrefs.GetInt("sec");
		//load texture
		if (healTimeTexture == null) {
			healTimeTexture =  (Texture2D)Resources.Load ("Texture/POPUP/healTime");
		}
	}
    /// <summary>
    /// starts the time counter
    /// </summary>
	public void StartTimeCounter()
	{
		// Stored with DateTime.ToString and read back in Update with Convert.ToDateTime, both
		// using the current culture. This does not set Timer3, and Update counts down only while
		// that key is 1.
		start3 = DateTime.Now;
		hr = PlayerPrefs.GetInt("hr");
		min = PlayerPrefs.GetInt("min");
		sec = PlayerPrefs.GetInt("sec");
		//set the reset
		isTimeUp = false;
		PlayerPrefs.SetString(saveTime3, start3.ToString());
	}
    /// <summary>
    /// calculates the time difference between last run
    /// </summary>
    /// <param name="prevRecordedTime"></param>
    /// <returns></returns>
	public static double CalculateTimeDifferenceInSeconds(string prevRecordedTime)
	{       
		// DateTime.Parse throws FormatException on text it cannot read. A saved time later than
		// now gives a negative result.
		DateTime prevTime = DateTime.Parse(prevRecordedTime);
		TimeSpan timeDifference = DateTime.Now - prevTime;
		Debug.Log(" currentdatetime=" +DateTime.Now);
		return timeDifference.TotalSeconds;
	}
    /// <summary>
    /// Update() method of HealTimeDemo
    /// </summary>
	void Update()
	{
		// Checked every frame, so the timer is stopped whenever either heal popup flag is set.
		if(LevelSelection.healTimePopup1 || LevelSelection.healTimePopup2){
			StopTimer();

		}
		MAX_DUR3 = new TimeSpan(hr, min, sec);
		if (PlayerPrefs.GetInt ("Timer3") == 1) {
			start3 = Convert.ToDateTime (PlayerPrefs.GetString (saveTime3));
			// Remaining time is the full duration minus the time since the start. For example, a
			// duration of 1h with 20 minutes elapsed leaves 40m, which is 2400 seconds. The start
			// is a saved clock time, so time spent away is already counted.
			diff3 = MAX_DUR3 - (DateTime.Now- start3);
			remainingSeconds =diff3.TotalSeconds;
			// Clamped so an expired countdown displays 00h:00m:00s instead of a negative time.
			remainingSeconds=(remainingSeconds<0)?0:remainingSeconds;
			remainingTime = TimeSpan.FromSeconds(remainingSeconds);
			// TimeSpan.Hours holds only 0 to 23, so 25 hours remaining displays as 01h:00m:00s.
			timediff = string.Format ("{0:D2}h:{1:D2}m:{2:D2}s", remainingTime.Hours, remainingTime.Minutes, remainingTime.Seconds);
			// The one-second timer is created only once, and only while time remains; onlyOnce is
			// static and is shared by every instance.
			if(remainingTime.TotalSeconds > 0 && isDataRead){
				if(!onlyOnce){
					myTimer = new System.Timers.Timer(1000);
					myTimer.Enabled=true;
					myTimer.AutoReset = true;
					HealTimeGUIScript.reference.amtToIncrease=PlayerPrefs.GetFloat("amtToIncrease");
					myTimer.Elapsed  += new System.Timers.ElapsedEventHandler(OnRecievedTimerEvent);
					onlyOnce=true;
				}
			
			}
			else if(isDataRead){
				// Reached once time is up. Remaining time is zero here, so current health becomes
				// the full base value, for example 100 with a base of 100. Clearing Timer3 makes
				// later frames skip this block.
				PlayerPrefs.SetInt("Timer3",0);

				HeroHealth.currentHealthOfPlayer =
					HeroHealth.currentBaseHealthOfPlayer - (int)remainingTime.TotalSeconds;

				if(myTimer!=null){
				myTimer.Enabled=false;
				myTimer.Dispose();
					Debug.Log("in timer stop");
				}
			
				isTimeUp = true;
				Debug.Log("end of counter...");
				
			}
			
		}
		
	}

	void OnRecievedTimerEvent(System.Object sender, System.Timers.ElapsedEventArgs e){
	}
    /// <summary>
    /// OnGUI() method of this script
    /// </summary>
	void OnGUI(){
		// Scales GUI drawing from a 960 by 640 layout, so the rects below are in those units; on a
		// 1920 by 1280 screen, each unit covers 2 pixels.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(Screen.width / 960.0f, Screen.height /640.0f, 1));
		if (PlayerPrefs.GetInt ("Timer3")==1) {
			// The countdown badge is hidden in the "UI" and "InGame" scenes and while loading is
			// shown.
			if(Application.loadedLevelName != "UI" && Application.loadedLevelName != "InGame" && !HealTimeGUIScript.showLoading){

				GUI.DrawTexture(new Rect(718,57,177,64),healTimeTexture);
				GUI.Label (new Rect (778, 70, 600, 100), "" + timediff, lbltime);

			}
			// Health follows the countdown: a base of 100 with 30 seconds left gives 70. If more
			// seconds remain than the base value, health is left unchanged here.
			if(remainingTime.TotalSeconds <= HeroHealth.currentBaseHealthOfPlayer){
				HeroHealth.currentHealthOfPlayer =
					HeroHealth.currentBaseHealthOfPlayer - (int)remainingTime.TotalSeconds;
			}

			Debug.Log("in timer3 ");
			
		}
	}
    /// <summary>
    /// this method increases the health per second
    /// </summary>
	void IncreaseHealthPerSecond(){

		Debug.Log("in increase health per sec");
		// Adds amtToIncrease once if health is below base, without capping afterwards. For
		// example, base 100, current 95 and amount 10 store 105. IncreaeHealth has the same body.
		float baseHealth=PlayerPrefs.GetFloat("MetadorBaseHealth");
		float curHealth=PlayerPrefs.GetFloat("TotalHeroHealth");
		if(curHealth<baseHealth){
			curHealth+=HealTimeGUIScript.SharedInstance.amtToIncrease;
			Debug.Log(" aft cur health=" +curHealth);
		}
		PlayerPrefs.SetFloat("TotalHeroHealth",curHealth);

	}
    /// <summary>
    /// Increases the health
    /// </summary>
	public void IncreaeHealth(){
	
		Debug.Log("in increase health per sec");
		float baseHealth=PlayerPrefs.GetFloat("MetadorBaseHealth");
		float curHealth=PlayerPrefs.GetFloat("TotalHeroHealth");
		if(curHealth<baseHealth){
			curHealth+=HealTimeGUIScript.SharedInstance.amtToIncrease;
			Debug.Log(" aft cur health=" +curHealth);
		}
		PlayerPrefs.SetFloat("TotalHeroHealth",curHealth);
		
	}
    /// <summary>
    /// Stops the timer
    /// </summary>
	public void StopTimer(){

		// The lock serializes StopTimer calls on this instance. It returns early when no timer has
		// been created.
		lock (this) {
			if(myTimer == null){
				return;
			}

			// Health is saved before the timer is disposed and before isTimesUp is reset, so the
			// file keeps the earlier isTimesUp value.
			SaveData(HeroHealth.currentBaseHealthOfPlayer,HeroHealth.currentHealthOfPlayer);
			if(myTimer!=null){
				myTimer.Enabled=false;
				myTimer.Dispose();
			}
			//stop the couter
			isTimeUp = true;
			Debug.Log("end of counter from stop timer...");
			HealthParam.isTimesUp=0;
		}
	}

	public static void IncreaseHealthBasedOnTime(int timeDifference)
	{
		Debug.Log("herohealth prev launch="+HeroHealth.currentHealthOfPlayer);
		// Adds one health point per elapsed second, capped at base, then saves. For example, base
		// 100, current 80 and 30 seconds give 110, which is cut to 100.
		HeroHealth.currentHealthOfPlayer+=(1*(timeDifference));
		Debug.Log("timedifference value="+timeDifference);
		Debug.Log("herohealth after launch="+HeroHealth.currentHealthOfPlayer);
		if(HeroHealth.currentHealthOfPlayer>=HeroHealth.currentBaseHealthOfPlayer){
			Debug.Log("herohealth is greater");
			HeroHealth.currentHealthOfPlayer=HeroHealth.currentBaseHealthOfPlayer;
		}
		
		SaveData(HeroHealth.currentBaseHealthOfPlayer,HeroHealth.currentHealthOfPlayer);
		
	}

	public void IncreaseHealthnew()
	{
	
	}
    /// <summary>
    /// OnDestroy() Event triggered when this script is destroyed
    /// </summary>
	public void OnDestroy()
	{

	}
    /// <summary>
    /// OnDisable() Event triggered when this script is disabled
    /// </summary>
	public void OnDisable()
	{
	}
    /// <summary>
    /// Save Data
    /// </summary>
    /// <param name="MetadorBaseHealth"></param>
    /// <param name="TotalHeroHealth"></param>
	public static void SaveData(float MetadorBaseHealth,float TotalHeroHealth)
	{
		// Every call replaces the whole contents of data.txt.
		path = persistentPath+"/data.txt";
		Debug.Log("path"+path);
		Hashtable SaveVal = new Hashtable();
		HealthParam.GetInstance().getBaseHealth=MetadorBaseHealth;
		HealthParam.GetInstance().totalHealth=TotalHeroHealth;
		SaveVal.Add("MetadorBaseHealth",HealthParam.GetInstance().getBaseHealth.ToString());
		SaveVal.Add("TotalHeroHealth",HealthParam.GetInstance().totalHealth.ToString());
		// Needs HealTimeGUIScript.reference to exist; the amount is read from there and not from
		// HealthParam.
		SaveVal.Add("amtToIncrease",HealTimeGUIScript.reference.amtToIncrease.ToString());
		SaveVal.Add("isTimesUp",HealthParam.isTimesUp.ToString());
		SaveVal.Add("prevRecordedTime",prevRecordedTime.ToString());
		// Every value is stored as a string, and ReadData parses each one back with float.Parse or
		// int.Parse in the current culture.
		string jsonString = MiniJSON.jsonEncode(SaveVal);
		
		//Write to File
		if (!File.Exists(path)) 
		{
			// Only creates the empty file and closes it. Both branches then write through a
			// StreamWriter that overwrites it.
			File.Create(path).Dispose();
			using (TextWriter tw = new StreamWriter(path)) 
			{
				tw.WriteLine(jsonString);
				tw.Close();
			}
		} 
		else if (File.Exists(path)) 
		{
			using (TextWriter tw = new StreamWriter(path)) 
			{
				tw.WriteLine(jsonString);
				tw.Close();
			}
		}
	}

	public static void ReadData()
		{
		Debug.Log ("is dataread.....");
		Debug.Log (persistentPath);
		// Set before the file check, so Update starts acting even when no save file exists.
		isDataRead = true;
		string path = persistentPath+"/data.txt";
		if (!File.Exists(path)) return;
		String data ;
			StreamReader reader;
		reader = new StreamReader(path);
		data = reader.ReadToEnd();
		Debug.Log("data"+data);
		// Each key is optional; a missing key leaves the current value as it was.
		Hashtable result = MiniJSON.jsonDecode(data) as Hashtable;
		
		if(result.Contains("MetadorBaseHealth"))
		{
			HealthParam.GetInstance().getBaseHealth=float.Parse(result["MetadorBaseHealth"] as string);
			HeroHealth.currentBaseHealthOfPlayer = HealthParam.GetInstance().getBaseHealth;
		}
		if(result.Contains("prevRecordedTime"))
		{
			prevRecordedTime=float.Parse(result["prevRecordedTime"] as string);
		}
		if(result.Contains("isTimesUp"))
		{
			try{
			// A non-string value becomes null through "as", and int.Parse then throws
			// ArgumentNullException, which is the only exception caught here.
			HealthParam.isTimesUp=int.Parse(result["isTimesUp"] as string);
			}
			catch(ArgumentNullException e){}
		}
		if(result.Contains("TotalHeroHealth"))
		{
			HealthParam.GetInstance().totalHealth=float.Parse(result["TotalHeroHealth"] as string);
			HeroHealth.currentHealthOfPlayer = HealthParam.GetInstance().totalHealth;
		}
			if(result.Contains("amtToIncrease"))
			{
			try{
		
			// Writes into HealTimeGUIScript.reference, which must already exist when ReadData
			// runs.
			HealTimeGUIScript.reference.amtToIncrease = float.Parse(result["amtToIncrease"] as string);
			}
			catch(ArgumentNullException e){}
			}
	

		reader.Close();
	}

	}

public class HealthParam
{
	public float getBaseHealth ;
	public float totalHealth;
	public static int isTimesUp=0;
	private static HealthParam _instance;

	private HealthParam()
	{
		
	}
	
	/// <summary>
	/// Creates one HealthParam on first call and returns that same object to every caller
	/// afterwards.
	/// </summary>
	public static HealthParam GetInstance()
	{
		System.Object lockThis = new System.Object ();
		lock (lockThis) {
			if (_instance == null) {
				lock (lockThis){
					_instance = new HealthParam ();
				}
			}	
		}
		return _instance;
	}
}
