/*
 * Bridges the game to an Android Java handler through AndroidJavaClass, so its calls reach Java
 * only on an Android player. Each public method gets the handler object from the static "instance"
 * method and calls one same-named Java method, passing its argument unchanged. The Java side
 * reports earned coins back through coinsResponseListener, which adds them to the silver coin
 * balance saved in PlayerPrefs.
 */
using UnityEngine;

public class PokketDemo : MonoBehaviour
{

		AndroidJavaClass jc;
		AndroidJavaObject jo;
		private static PokketDemo _instance = null;

		/// <summary>
		/// Lazy scene lookup: it returns null when no PokketDemo exists in the scene, and in that
		/// case it searches again on each access.
		/// </summary>
		public static PokketDemo SharedInstance {
				get {
						if (_instance == null) {
								_instance = (PokketDemo)FindObjectOfType (typeof(PokketDemo));
						}
						return _instance;
				}
		}
		public bool showadsorNot;
		public int coinsEarned;
		public int tempTotalCoin;

		void Awake ()
		{
				
				jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
				// The activity reference is replaced just below by the handler instance, so after
				// Awake jo holds the handler.
				jo = jc.GetStatic<AndroidJavaObject> ("currentActivity");

				using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
					jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				coinsEarned = 0;
		}

		float randomvalue;
		public bool showCoinsEarnedPopup;
		/// <summary>
		/// Receives the coin count as text. For example, a stored balance of 120 and "30" saves
		/// 150; a missing key reads as 0. Text that int.Parse cannot read throws before anything is
		/// saved, leaving the balance unchanged.
		/// </summary>
		public void coinsResponseListener (string coinsEarnedText)
		{
		print("coins Earned player"+coinsEarnedText);
				tempTotalCoin = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
				
				coinsEarned = int.Parse(coinsEarnedText);
				tempTotalCoin += coinsEarned;
				PlayerPrefs.SetInt ("TotalSilverCoinBalance", tempTotalCoin);
		}


		/// <summary>
		/// The handler is fetched again on every call, and jo keeps that latest object for
		/// IsPokketVideoAvailable.
		/// </summary>
		public void GetFreeCoinsFromPokket ()
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("getfreecoinsFromPokkt");
		}

		public void GetPendingCoinsFromPokket ()
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("getPendingCoinsFromPokkt");
		}

		public void GetVideo ()
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("getVideo");
		}
	/// <summary>
	/// The bool is passed as is to setSkipVideoorNot.
	/// </summary>
	public void setTheSkipVideo(bool setSkiporNot){
		using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
			jo = jc.CallStatic<AndroidJavaObject> ("instance");
		}
			jo.Call ("setSkipVideoorNot",setSkiporNot);
		
	}
		public void GetVideoIncent ()
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("getVideoIncent");
		}

		public void getVideoWithoutIntent()
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
			jo.Call ("getVideoWithoutIntent");
		}


		/// <summary>
		/// This setter and the ones after it forward a string unchanged to the Java method of the
		/// same name.
		/// </summary>
		public void setTheAge (string age)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheAge",age);
		}

		public void setTheBirthday (string birthdayvalue)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheBirthday",birthdayvalue);
		}

		public void setTheContent_type (string contentType)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheContent_type",contentType);
		}

		public void setTheEducation_Information (string educationType)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheEducation_Information",educationType);
		}

		public void setTheEmployment_Status (string empStatus)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheEmployment_Status",empStatus);
		}

		public void setTheFacebook_ID (string fbID)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheFacebook_ID",fbID);
		}

		public void setTheLocation (string location)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheLocation",location);
		}

		public void setTheMarital_Status (string maritalStatus)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheMarital_Status",maritalStatus);
		}

		public void setTheName (string name)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheName",name);
		}

		public void setTheNationality (string nationality)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheNationality",nationality);
		}

		public void setSex (string sex)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setSex",sex);
		}

		public void setTheTwitter_Handle (string twitter_handle)
		{
			using (AndroidJavaClass jc = new AndroidJavaClass("com.pelrera.PelreRaMovies.PokktManagerHandler")){
				jo = jc.CallStatic<AndroidJavaObject> ("instance");
			}
				jo.Call ("setTheTwitter_Handle",twitter_handle);
		}

		/// <summary>
		/// No fresh fetch happens here; it queries whatever handler jo last held, from Awake or
		/// from the latest wrapper call.
		/// </summary>
		public bool  IsPokketVideoAvailable ()
		{		    
			return	jo.Call<bool> ("isVideoAvailablePokkt");
		}
	
		void OnGUI()
		{
		}
	}
