/*
 * Prepares one numbered arena level and then runs its pre-fight screens. Start loads textures and
 * prefabs from Resources and hands off to five switches on LevelSelection.levelNo. Those switches
 * place barrels, silver coins and health, shield and stamina pick-ups at fixed world positions.
 * The barrel switch alone also sets the speed bar, strength bar and reward, and schedules
 * Displaystart. OnGUI reads the static panel flags on every GUI event, holds Time.timeScale at 0
 * while any flag is raised, draws the matching panel and raises an instance HeadOn flag that
 * exposes a closing button. Pressing that button restores timeScale, clears
 * MoveBullScript.SharedInstance.isPause and lowers both flags, and it is the only place in this
 * class where a pause ends.
 */
using UnityEngine;


/// <summary>
/// Sets up one arena level from LevelSelection.levelNo. It spawns the barrels, coins, health and
/// shield pick-ups and sets the bull's speed bar, strength bar and reward. It then shows a bull
/// description panel that freezes the game until the player presses the head-on button.
/// </summary>
public class FlagInitializeScript : MonoBehaviour
{
	/// <summary>
	/// Private and not serialized, so it never appears in the inspector and is filled only by
	/// Start's Resources.Load. Every barrel in InstantiateBarrels is a clone of this one prefab.
	/// </summary>
	GameObject Barrel;
	GameObject BarrelClone;
	/// <summary>
	/// Cloned only by InstantiateCoins, whose cases start at level 3, so levels 1 and 2 spawn no
	/// coins at all.
	/// </summary>
	GameObject SilverCoin;
	/// <summary>
	/// Cloned by InstantiateHealthPack on 13 levels, at most once per level.
	/// </summary>
	GameObject HealthPack;
	/// <summary>
	/// Cloned by InstantiateShieldPack on 10 levels, once each.
	/// </summary>
	GameObject ShieldBoost;
	/// <summary>
	/// Cloned by InstantiateStaminaPack on 8 levels, once each, at the same height of 3.87 that the
	/// shields use.
	/// </summary>
	GameObject StaminaBoost;

	/// <summary>
	/// These flags are static, so every instance of this script shares them and they keep their
	/// value across scene loads. OnGUI shows the matching panel for as long as a flag is true, and
	/// only that panel's head-on button clears it.
	/// </summary>
	public static bool bulldiscripFlag = false;
	/// <summary>
	/// Drives the Miura panel, which draws BullImage2. Display1 raises it.
	/// </summary>
	public static bool bulldiscripFlag1 =false;
	/// <summary>
	/// Drives the Mexican-bull panel, which draws BullImage3. Display2 raises it.
	/// </summary>
	public static bool bulldiscripFlag2 = false;
	/// <summary>
	/// Drives the African-bull panel, which draws BullImage4. Display3 raises it.
	/// </summary>
	public static bool bulldiscripFlag3 =false;
	/// <summary>
	/// Drives the per-level stats panel rather than one fixed bull. It is the only flag this class
	/// schedules by itself, through Invoke in InstantiateBarrels.
	/// </summary>
	public static bool bulldiscripFlag4 =false;

	/// <summary>
	/// Each HeadOn flag is set on every OnGUI pass while its description flag is true. It gates the
	/// button that closes that panel.
	/// </summary>
	public bool HeadOn = false;
	/// <summary>
	/// Being public, each HeadOn flag is serialized, so a value saved with the scene overrides the
	/// false initializer. A true value there shows the closing button before any panel has opened.
	/// </summary>
	public bool HeadOn1 = false;
	/// <summary>
	/// Pairs with bulldiscripFlag2 and is cleared only together with it, inside that panel's button
	/// handler.
	/// </summary>
	public bool HeadOn2 = false;
	/// <summary>
	/// Pairs with bulldiscripFlag3 in the same way.
	/// </summary>
	public bool HeadOn3 = false;
	/// <summary>
	/// Pairs with bulldiscripFlag4. Its button is checked second in OnGUI, between HeadOn and
	/// HeadOn1.
	/// </summary>
	public bool HeadOn4 =false;

	/// <summary>
	/// Panel background style. It is drawn through GUI.Label with a single space as text, so what
	/// shows is the style's background stretched over the 711x473 design Rect.
	/// </summary>
	public GUIStyle DiscriptionBG;
	/// <summary>
	/// Every closing button passes an empty caption, so the button's whole look, including its
	/// hover and pressed states, comes from this style.
	/// </summary>
	public GUIStyle HeadOnButton;
	/// <summary>
	/// Used for every line of panel text. Most text Rects are only 100 design pixels wide, so how
	/// longer strings run past that width depends on this style's word wrap and clipping settings.
	/// </summary>
	public GUIStyle Bulldisc1;
	/// <summary>
	/// Inspector-assignable pictures. BullImage, BullImage2, BullImage3 and BullImage4 each serve
	/// one fixed panel. The stats panel also draws them, for GetRandom 1, 2, 3 and 4 in that order.
	/// </summary>
	public Texture2D BullImage = null;
	public Texture2D BullImage2 = null;
	public Texture2D BullImage3 = null;
	public Texture2D BullImage4 = null;
	/// <summary>
	/// BullImage5 belongs to no fixed panel and is drawn only by the stats panel.
	/// </summary>
	public Texture2D BullImage5 = null;
	/// <summary>
	/// One frame texture, drawn twice: behind the strength bar and behind the speed bar.
	/// </summary>
	public Texture2D BullBarOuter =null;
	/// <summary>
	/// Fill for the strength bar, stretched to bullStrengthBar wide by 20 design pixels tall.
	/// </summary>
	public Texture2D BullStrength=null;
	/// <summary>
	/// Fill for the speed bar, stretched to bullSpeedBar wide by 20 design pixels tall.
	/// </summary>
	public Texture2D BullSpeed =null;
	/// <summary>
	/// Drawn at 437,328 with size 137x109. Its right edge at 437+137=574 leaves a gap before the
	/// reward number at x 643.
	/// </summary>
	public Texture2D CoinBag =null;
	public int x;
	public int y;
	public int x1;
	public int y1;
	public int x2;
	public int y2;
	public int x3;
	public int y3;
	/// <summary>
	/// The transform OpenGate spins.
	/// </summary>
	public Transform Gate;
	/// <summary>
	/// The transform smoothLookAt rotates to match a target's orientation.
	/// </summary>
	public Transform Bull;
	public Transform OriginalBullPos;
	/// <summary>
	/// The inner bar's pixel width in the 960x640 GUI space. 141 fills the 155-wide outer frame
	/// with a 7 pixel inset on each side, since 155 - 2*7 = 141. Stays 0 for levels with no case.
	/// </summary>
	public float bullSpeedBar=0;
	/// <summary>
	/// Also a pixel width, capped at 141 like the speed bar. It rises in steps of 28.2 per tier:
	/// 28.2 for levels 1-5, 56.4 for 6-10, 84.6 for 11-15, 112.8 for 16-20 and 141 from 21 on. 28.2
	/// * 5 = 141.
	/// </summary>
	public float bullStrengthBar=0;
	/// <summary>
	/// Shown as plain text next to the coin bag. Stays 0 when levelNo has no case.
	/// </summary>
	public int reward = 0;
	float timer;
	bool gateOpen = false;
	public int Number = 0;
	bool onlyOncePlay;
	bool headon;

	/// <summary>
	/// Assets must be loaded before the Instantiate calls at the end. Instantiate is given whatever
	/// these fields hold, so a prefab that failed to load reaches it as null.
	/// </summary>
	void Start ()
	{
		// Reset here and then set by InstantiateBarrels. That call has to come after this line, or
		// the level's speed would be wiped back to 0.
		this.bullSpeedBar = 0f;
		// Each texture falls back to a Resources asset only when nothing was assigned in the
		// inspector. An assigned texture always wins.
		if(this.BullImage == null)
		{
			// The explicit cast gives null when Load finds nothing. It throws if the asset at that
			// path exists but is not a Texture2D, and that would stop Start before any prefab is
			// loaded or spawned.
			this.BullImage = (Texture2D)Resources.Load ("Texture/bull description/Black");
		}
		if(this.BullImage2 == null)
		{
			// Feeds the Miura panel and GetRandom 2 in the stats panel.
			this.BullImage2 = (Texture2D)Resources.Load ("Texture/bull description/White");
		}
		if(this.BullImage3 == null)
		{
			// Feeds the Mexican-bull panel and GetRandom 3.
			BullImage3 = (Texture2D)Resources.Load ("Texture/bull description/blacknwhite");
		}
		if(this.BullImage4 == null)
		{
			// Feeds the African-bull panel and GetRandom 4.
			BullImage4 = (Texture2D)Resources.Load ("Texture/bull description/RedBull");
		}
		if(this.BullImage5 == null)
		{
			// Feeds only GetRandom 0 in the stats panel.
			this.BullImage5 = (Texture2D)Resources.Load ("Texture/bull description/Brown");
		}
		if(this.BullBarOuter == null)
		{
			// The three bar textures are drawn only by the stats panel. A level that never
			// schedules Displaystart still loads them but never shows them.
			BullBarOuter = (Texture2D)Resources.Load ("Texture/bull description/BullBarOuter");
		}
		if(this.BullStrength == null)
		{
			BullStrength = (Texture2D)Resources.Load ("Texture/bull description/BullBarStrength");
		}
		if(this.BullSpeed == null)
		{
			BullSpeed = (Texture2D)Resources.Load ("Texture/bull description/BullBarSpeed");
		}
		if(this.CoinBag == null)
		{
			// Also drawn only by the stats panel, next to the reward number.
			this.CoinBag = (Texture2D)Resources.Load ("Texture/bull description/bag_goldcoins");
		}
		// The "as GameObject" cast yields null rather than throwing when the asset is missing or
		// has another type.
		Barrel = Resources.Load("Prefab/Bull_Fighter_Barrel_V01") as GameObject;	
		// The prefab fields are private, so unlike the textures they have no inspector fallback
		// and are loaded every time Start runs, whatever the level.
		SilverCoin = Resources.Load("Prefab/Silvercoin") as GameObject;
		HealthPack = Resources.Load("Prefab/HealthBoost") as GameObject;
		ShieldBoost = Resources.Load("Prefab/ShieldBoost") as GameObject;
		// Loaded on every level, although only 8 levels spawn a stamina pack.
		StaminaBoost = Resources.Load("Prefab/StaminaBoost") as GameObject;



		// Barrels run first because that switch also sets the bars and the reward and schedules
		// the description panel. Levels outside 1-45 match no case in any switch, so they spawn
		// nothing and never show the panel.
		InstantiateBarrels();
		// Unity's Instantiate throws when given a null original. A prefab that failed to load
		// therefore ends Start at its first spawn, and none of the spawn calls after it run.
		InstantiateCoins();
		// The four pick-up spawns each read only levelNo and their own prefab, so their order
		// relative to each other does not change what appears.
		InstantiateHealthPack();
		InstantiateShieldPack();
		// Spawned objects are not stored in any field, so this class keeps no reference to
		// anything it creates and never removes it.
		InstantiateStaminaPack();
	}
	/// <summary>
	/// Display, Display1, Display2 and Display3 only raise their static flag. The drawing and the
	/// pause happen in OnGUI.
	/// </summary>
	void Display()
	{

		// Calling this again while the panel is open changes nothing, since the flag is already
		// true and OnGUI simply keeps redrawing.
		bulldiscripFlag = true;

	}
	/// <summary>
	/// Opens the Miura panel, which draws BullImage2.
	/// </summary>
	void Display1()
	{
		bulldiscripFlag1 = true;
	}

	/// <summary>
	/// Opens the Mexican-bull panel, which draws BullImage3.
	/// </summary>
	void Display2()
	{
		bulldiscripFlag2 = true;
	}
	/// <summary>
	/// Opens the African-bull panel, which draws BullImage4.
	/// </summary>
	void Display3()
	{
		bulldiscripFlag3 = true;
	}

	/// <summary>
	/// Scheduled by InstantiateBarrels through Invoke. Invoke counts scaled time, so the delay runs
	/// as game time.
	/// </summary>
	void Displaystart()
	{
		// If this fires while a fixed panel is still open, both panels draw in the same pass. The
		// stats panel block comes last in OnGUI, so it lies on top.
		bulldiscripFlag4 = true;
	}


	/// <summary>
	/// IMGUI calls this several times per frame, once per event. Setting the pause and drawing the
	/// labels is therefore repeated each time, and the button check sees only the click event.
	/// </summary>
	void OnGUI ()
	{
		// Every Rect below is laid out for a 960x640 design screen and scaled to the real one. On
		// 1920x1280 both factors are 2, so the 711x473 background becomes 1422x946 pixels. Aspect
		// ratios other than 3:2 stretch the panel unevenly.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, new Vector3(Screen.width/960.0f, Screen.height/640.0f, 1));

		// The five panel blocks are separate ifs, so every raised flag draws on each pass, in the
		// order 0, 1, 2, 3, 4.
		if(bulldiscripFlag == true)
		{
			// This is reapplied on every pass while the flag stays true. Anything else that sets
			// timeScale back to 1 in the meantime is overridden on the next pass.
			Time.timeScale = 0f;
			// The language checks are separate ifs, not else-ifs. If more than one language pref
			// is 1, every matching block draws its text over the others. If none is 1, only the
			// picture and the button appear.
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
				// The background is drawn inside each language block. The same Rect and style is
				// used in every block, so all panels line up.
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// Titles sit at y 119 and the field rows at y 196, 242, 291 and 344, with the
				// breeding place one row lower at y 391. Every panel keeps these rows, so its text
				// lines up beside the picture and, in the stats panel, beside the bars.
				GUI.Label(new Rect(217,119,100,50), "You are about to fight an osborne bull", Bulldisc1);
				// English puts each field name and its value in one string at x 455. Spanish and
				// Portuguese split them into a name at x 455 and a value at x 553.
				GUI.Label(new Rect(455,196,100,50), "ORIGIN:  north africa", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "WEIGHT:  1300 pounds", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "COLOR:   BLACK", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "BRED AND TRAINED IN", Bulldisc1);
				// This value is drawn at x 548, while the Miura, Mexican and African panels put
				// theirs at 556.
				GUI.Label(new Rect(548,391,100,50), "portugal", Bulldisc1);
			}
			// Turkish and Russian are not checked by the four fixed panels, unlike the stats
			// panel. With either of them selected, these panels show just the picture and the
			// closing button.
			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// The Spanish title starts at x 281 rather than 217. Title x values differ by
				// language and by bull, so each title is placed by its own Rect.
				GUI.Label(new Rect(281,119,100,50), "Vas a luchar Toro de Osborne", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "Origen:", Bulldisc1);
				GUI.Label(new Rect(553,196,100,50), " África del Norte", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(553,242,100,50), " 1300 libras", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "color:", Bulldisc1);
				GUI.Label(new Rect(553,291,100,50), " Negro", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados y entrenados en ", Bulldisc1);
				GUI.Label(new Rect(548,391,100,50), "Portugal", Bulldisc1);
			}
			// The Portuguese key is "Portugues", not a name ending in Lang like the English and
			// Spanish keys. PlayerPrefs.GetInt returns 0 for a missing key, so a key that was
			// never saved counts as that language being off.
			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// At x 163 this is the leftmost title start in this panel, and the stats panel
				// uses the same x for its Portuguese Osborne title.
				GUI.Label(new Rect(163,119,100,50), "Você está prestes a lutar com o touro Osborne", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "Origem:", Bulldisc1);
				GUI.Label(new Rect(553,196,100,50), " norte da África", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(553,242,100,50), " 1300 kg", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "cor:", Bulldisc1);
				GUI.Label(new Rect(553,291,100,50), " preto", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados e treinado em  ", Bulldisc1);
				GUI.Label(new Rect(548,391,100,50), "Portugal", Bulldisc1);
			}
			// The picture and the HeadOn flag are set whatever the language, so the panel can
			// always be closed.
			GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage);
			// The picture spans x 130 to 455, so it ends exactly where the field labels start. Its
			// bottom at 264+172=436 sits just above the button row at y 440.
			HeadOn = true;
		}

		// Drawn after panel 0, so if both flags are raised its labels paint over panel 0's.
		if(bulldiscripFlag1 == true)
		{

			// Each fixed panel repeats the pause itself, so any single raised flag is enough to
			// hold timeScale at 0.
			Time.timeScale = 0f;
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// From this panel on, English splits name and value into two labels, with values
				// at x 556.
				GUI.Label(new Rect(217,119,100,50), "You are about to fight the Miura bull", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "ORIGIN:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "spain", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "WEIGHT:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1430 pounds", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "COLOR:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "WHITE", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "BRED AND TRAINED IN", Bulldisc1);
				// The breeding-place value uses x 556 here, in line with the other values, unlike
				// panel 0's 548.
				GUI.Label(new Rect(556,391,100,50), "spain", Bulldisc1);
			}
			// Spanish keeps the English title x of 217 in this panel.
			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				GUI.Label(new Rect(217,119,100,50), "Vas a luchar contra el toro de Miura", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origen:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "España", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1430 libras", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "color:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "Blanco", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados y entrenados en ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "España", Bulldisc1);
			}
			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// The Portuguese Miura title starts at x 179, the same x the stats panel uses for
				// its Portuguese title when GetRandom is 2.
				GUI.Label(new Rect(179,119,100,50), "Você está prestes a lutar com o touro Miura", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origem:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "Espanha", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1430 kg", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "cor:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "branco", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados e treinados em  ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "Espanha", Bulldisc1);
			}
			// BullImage2 is drawn again by the stats panel for GetRandom 2.
			GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage2);
			HeadOn1 = true;
		}

		// Panel 2 follows the same order as panel 1: pause, language text, picture, then its
		// HeadOn flag.
		if(bulldiscripFlag2 == true)
		{

			Time.timeScale = 0f;
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				GUI.Label(new Rect(217,119,100,50), "You are about to fight the Mexican toro", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "ORIGIN:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "Mexico", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "WEIGHT:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), "1500 pounds", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "COLOR:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "BLACK AND WHITE", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "BRED AND TRAINED IN", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "America", Bulldisc1);
			}
			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// The Spanish title starts at x 300, the furthest right of any title, and the
				// stats panel reuses that x for GetRandom 3.
				GUI.Label(new Rect(300,119,100,50), "Vas a luchar Mexicana toro", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origen:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "México", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1500 libras", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "color:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "Negro y Blanco", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "bred and trained in   ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "America", Bulldisc1);
			}
			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				GUI.Label(new Rect(179,119,100,50), "Você está prestes a lutar mexicano toro", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origem:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "México", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1500 kg", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "cor:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "preto e branco", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados e treinada em   ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "América", Bulldisc1);
			}

			// BullImage3 also serves GetRandom 3 in the stats panel.
			GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage3);
			HeadOn2 = true;
		}

		// Panel 3 is the last fixed panel and is drawn just before the stats panel.
		if(bulldiscripFlag3 == true)
		{

			Time.timeScale = 0f;
			// Unlike the earlier panels, the background here is drawn before the language checks.
			// The Spanish and Portuguese blocks then draw it a second time.
			GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
			// Because the background here is drawn outside the language checks, panel 3 always
			// shows its frame, even when no language pref is 1.
			if(PlayerPrefs.GetInt("EnglishLang") == 1)
			{
				GUI.Label(new Rect(217,119,100,50), "You are about to fight an African bull", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "ORIGIN:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "west africa", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "WEIGHT:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), "1600 pounds", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "COLOR:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "RED", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "BRED AND TRAINED IN", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "Peru", Bulldisc1);
			}
			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
				
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// The Spanish title starts at x 225, which the stats panel also uses for GetRandom
				// 4.
				GUI.Label(new Rect(225,119,100,50), "Vas a luchar contra el toro Africana", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origen:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "África occidental", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1600 libras", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "color:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "rojo", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados y entrenados en    ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "Perú", Bulldisc1);
			}
			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// The Portuguese title starts at x 163, which the stats panel also uses for
				// GetRandom 4.
				GUI.Label(new Rect(163,119,100,50), "Você está prestes a lutar com o touro Africano", Bulldisc1);
				GUI.Label(new Rect(455,196,100,50), "origem:", Bulldisc1);
				GUI.Label(new Rect(556,196,100,50), "África Ocidental", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "peso:", Bulldisc1);
				GUI.Label(new Rect(556,242,100,50), " 1600 kg", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "cor:", Bulldisc1);
				GUI.Label(new Rect(556,291,100,50), "vermelho", Bulldisc1);
				GUI.Label(new Rect(455,344,100,50), "criados e treinado no    ", Bulldisc1);
				GUI.Label(new Rect(556,391,100,50), "Peru", Bulldisc1);
			}

			// BullImage4 also serves GetRandom 4 in the stats panel.
			GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage4);
			HeadOn3 = true;
		}

		// The general per-level panel, shown by Displaystart. It shows the strength and speed
		// bars, the reward and an aggression tier. The bull's picture and title depend on
		// MoveBullScript.SharedInstance.GetRandom.
		if(bulldiscripFlag4 == true)
		{
			// This logs on every GUI pass while the panel is open, not just once.
			Debug.Log ("bull4");
			// With timeScale at 0, scaled Invoke delays and motion based on deltaTime stop until a
			// closing button sets timeScale back to 1.
			Time.timeScale = 0f;
			// Turkish and Russian have no text of their own in this panel, so they share the
			// English labels.
			if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
			{
				// The Turkish and Russian keys are read with GetInt too, so a missing key reads as
				// 0 and does not by itself bring up the English labels.
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				// Only the row names depend on the language. The bars, coin bag and reward number
				// below are drawn whatever language is set.
				GUI.Label(new Rect(455,196,100,50), "Strength :", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "Speed : ", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "Aggression : ", Bulldisc1);

			}
			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
				
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				GUI.Label(new Rect(455,196,100,50), "fuerza:", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "velocidad: ", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "agresión: ", Bulldisc1);

			}
			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				GUI.Label(new Rect(127,92,711,473), " ",DiscriptionBG);
				GUI.Label(new Rect(455,196,100,50), "força :", Bulldisc1);
				GUI.Label(new Rect(455,242,100,50), "velocidade : ", Bulldisc1);
				GUI.Label(new Rect(455,291,100,50), "agressão : ", Bulldisc1);
			}
			// Each inner bar sits 7 pixels right of and 7 pixels below its frame: 635+7=642 and
			// 189+7=196. Its width is the level's bar value, so 0 draws nothing.
			GUI.DrawTexture (new Rect (635, 189, 155, 34), BullBarOuter);
			// For levels 1 to 5 the strength value is 28.2, so this fill covers one fifth of the
			// 141-wide inner track.
			GUI.DrawTexture (new Rect (642, 196, bullStrengthBar, 20), BullStrength);

			GUI.DrawTexture (new Rect (635, 238, 155, 34), BullBarOuter);
			// Speed grows by 3.13 per level, so level 10 draws 31.3 of 141, about 22% of the
			// track, and level 45 fills the whole width.
			GUI.DrawTexture (new Rect (642, 245, bullSpeedBar, 20), BullSpeed);
			// The bag is drawn even when reward is 0, so it appears whenever this panel is open.
			GUI.DrawTexture (new Rect (437, 328, 137, 109), CoinBag);
			// The "" + reward concatenation turns the int into a string. An unset reward shows as
			// "0".
			GUI.Label(new Rect(643,359,300,300),"" + reward, Bulldisc1);
			// The aggression tier comes only from levelNo: 1-10 is low, 11-20 medium and 21-45
			// high. Any other number leaves the line empty. The x offsets of 640, 639 and 641
			// differ by one pixel per tier.
			if (LevelSelection.levelNo >= 1 && LevelSelection.levelNo <= 10) {
				// The low tier, levels 1 to 10, spans two strength tiers: levels 1 to 5 show 28.2
				// and levels 6 to 10 show 56.4.
				if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
					GUI.Label (new Rect (640, 292, 300, 300), "Low", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label (new Rect (640, 292, 300, 300), "bajo", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(640,292,300,300),"baixo", Bulldisc1);
				}
			}
			// The medium tier, levels 11 to 20, also spans two strength tiers, 84.6 and 112.8.
			if (LevelSelection.levelNo>=11 && LevelSelection.levelNo<= 20) {
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(639,292,300,300), "Medium", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label(new Rect(639,292,300,300), "medio", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(639,292,300,300), "médio", Bulldisc1);
				}
			}
			// The high tier, levels 21 to 45, matches the levels whose strength bar is full at
			// 141.
			if (LevelSelection.levelNo>=21 && LevelSelection.levelNo <=45) {
				if (PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(641,292,300,300), "High",Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label(new Rect(641,292,300,300), "alto",Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(641,292,300,300), "alto",Bulldisc1);
				}
			}
			// GetRandom 0 to 4 picks the picture and the title. Any other value leaves both blank
			// while the bars, reward and button still draw.
			if (MoveBullScript.SharedInstance.GetRandom == 0) {
				// Value 0 is the only one drawing BullImage5. Values 1 to 4 reuse the pictures of
				// the four fixed panels above.
				GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage5);
				// Unlike the fixed panels, this panel draws its title inside the GetRandom checks,
				// so the title follows the chosen bull and not the level.
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					// The extra spaces in the English titles are part of the string and affect how
					// wide the line is drawn.
					GUI.Label(new Rect(217,119,100,50), "You  are  about  to  fight  an  iberian  bull", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					// The Spanish title starts at x 229, a value no other title uses.
					GUI.Label(new Rect(229,119,100,50), "Vas a luchar contra el toro Ibérico", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(172,119,100,50), "Você está prestes a lutar com o touro ibérico", Bulldisc1);
				}
			}

			// GetRandom is read again in every check and on every pass, so the bull shown follows
			// any change to it while the panel stays open.
			if (MoveBullScript.SharedInstance.GetRandom == 1) {
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(217,119,100,50), "You  are  about  to  fight  an  osborne  bull", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label(new Rect(281,119,100,50), "Vas a luchar Toro de Osborne", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(163,119,100,50), "Você está prestes a lutar com o touro Osborne", Bulldisc1);
				}
				// For GetRandom 1 the picture is drawn after the title. The order does not matter,
				// since the title row at y 119 and the picture from y 264 do not overlap.
				GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage);
			}
			if (MoveBullScript.SharedInstance.GetRandom == 2) {
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(217,119,100,50), "You  are  about  to  fight  the  Miura  bull", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					// Spanish uses x 217 here, the same as in the fixed Miura panel.
					GUI.Label(new Rect(217,119,100,50), "Vas a luchar contra el toro de Miura", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(179,119,100,50), "Você está prestes a lutar com o touro Miura", Bulldisc1);
				}
				// The same BullImage2 that the fixed Miura panel draws.
				GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage2);
			}
			if (MoveBullScript.SharedInstance.GetRandom == 3) {
				// For GetRandom 3 the picture comes before the title, and again the two Rects do
				// not overlap.
				GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage3);
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(217,119,100,50), "You  are  about  to  fight  the  Mexican  toro", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label(new Rect(300,119,100,50), "Vas a luchar Mexicana toro", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(179,119,100,50), "Você está prestes a lutar mexicano toro", Bulldisc1);
				}
			}
			if (MoveBullScript.SharedInstance.GetRandom == 4) {
				if(PlayerPrefs.GetInt("EnglishLang") == 1 || PlayerPrefs.GetInt("Turkish") == 1 || PlayerPrefs.GetInt("Russian") == 1)
				{
					GUI.Label(new Rect(217,119,100,50), "You  are  about  to  fight  an  African  bull", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
					GUI.Label(new Rect(225,119,100,50), "Vas a luchar contra el toro Africana", Bulldisc1);
				}
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
					GUI.Label(new Rect(163,119,100,50), "Você está prestes a lutar com o touro Africano", Bulldisc1);
				}
				GUI.DrawTexture (new Rect (130, 264, 325, 172), BullImage4);
			}
			// Set only after everything is drawn, so the closing button appears on the same pass
			// as the panel.
			HeadOn4 = true;
		}

		// All closing buttons share one Rect at y 440, except panel 4's at y 450. If two panels
		// were open at once, their buttons would overlap.
		if(HeadOn == true)
		{
			// GUI.Button returns true only on the pass that handles the mouse release over its
			// Rect, so this block runs once per click, not once per frame.
			if(GUI.Button(new Rect(509,440,196,72), "", HeadOnButton))
			{

				// Resuming needs both steps. The first restores game time, and the second clears
				// the bull's own pause flag in MoveBullScript.
				Time.timeScale = 1f; 
				// This class only ever sets isPause to false and never to true. Both this step and
				// the next one read MoveBullScript.SharedInstance, which has to exist by the time
				// a button is pressed.
				MoveBullScript.SharedInstance.isPause = false;
				// The description flag must be cleared as well as HeadOn. Otherwise the next pass
				// re-pauses the game and sets HeadOn again.
				bulldiscripFlag = false;
				HeadOn = false;

			}
		}
		// Panel 4's button is checked before HeadOn1 to HeadOn3, so with several panels open the
		// buttons are handled in the order 0, 4, 1, 2, 3.
		if (HeadOn4 == true) {
			// At y 450 this Rect spans y 450 to 522, still inside the background's bottom edge at
			// 92+473=565.
			if(GUI.Button(new Rect(509,450,196,72), "", HeadOnButton)){
				Time.timeScale = 1f;
				MoveBullScript.SharedInstance.isPause = false;
				// Clearing the flag stops the stats panel from drawing on the next pass.
				// bullSpeedBar, bullStrengthBar and reward keep their values.
				bulldiscripFlag4 = false;
				HeadOn4 = false;
			}
		}

		// The remaining three buttons repeat the same four steps for panels 1, 2 and 3.
		if(HeadOn1 == true)
		{
			// Same Rect as panel 0's button, spanning x 509 to 705 and y 440 to 512.
			if(GUI.Button(new Rect(509,440,196,72), "", HeadOnButton))
			{

				Time.timeScale = 1f; 
				MoveBullScript.SharedInstance.isPause = false;
				bulldiscripFlag1 = false;
				HeadOn1 = false;

			}
		}

		if(HeadOn2 == true)
		{
			if(GUI.Button(new Rect(509,440,196,72), "", HeadOnButton))
			{

				Time.timeScale = 1f; 
				MoveBullScript.SharedInstance.isPause = false;
				bulldiscripFlag2 = false;
				HeadOn2 = false;

			}
		}

		// Closing one panel resumes time even if another panel's flag is still true. That other
		// block then sets timeScale back to 0 on its next pass.
		if(HeadOn3 == true)
		{
			if(GUI.Button(new Rect(509,440,196,72), "", HeadOnButton))
			{

				Time.timeScale = 1f; 
				MoveBullScript.SharedInstance.isPause = false;
				bulldiscripFlag3 = false;
				HeadOn3 = false;

			}
		}
	}

	void Update ()
	{

		if(IdleAnimationSCript.OpenGateFlag)
		{
		}

	}

	/// <summary>
	/// The lerp factor is rotateSpeed * deltaTime, so turning speed depends on frame rate. At 60
	/// fps with rotateSpeed 5 it covers about 8% of the remaining angle per frame. The factor is
	/// clamped at 1, so a large value snaps at once.
	/// </summary>
	void smoothLookAt(Transform target, float rotateSpeed)
	{
		// The target's rotation is blended in, not its position, so Bull ends up facing the same
		// way as target rather than facing towards it. While timeScale is 0, deltaTime is 0 and
		// the rotation holds still.
		Bull.rotation = Quaternion.Lerp(Bull.rotation, target.rotation, rotateSpeed * Time.deltaTime);
	}
	/// <summary>
	/// Turns the gate 250 degrees per second of scaled time around world up. It does not move while
	/// timeScale is 0.
	/// </summary>
	void OpenGate()
	{
		// Rotate with no Space argument works in the gate's local space, so the spin axis is the
		// gate's own up. At 60 frames per second one call turns it about 250/60 ≈ 4.17 degrees.
		Gate.transform.Rotate(Vector3.up * Time.deltaTime *250);
	}
	/// <summary>
	/// Apart from barrels, this switch holds each level's balance: speed grows by 3.13 per level,
	/// for example level 10 = 31.3. Level 45's value is set to 141 instead of 3.13 * 45 = 140.85 so
	/// that the bar exactly fills its frame.
	/// </summary>
	void InstantiateBarrels()
	{
		// Only cases 1 to 45 exist. For any other level, bullSpeedBar keeps the 0 that Start set,
		// while bullStrengthBar and reward keep whatever value was serialized, because Start does
		// not reset them.
		switch (LevelSelection.levelNo) {
		// Level 1 schedules no Displaystart, so no stats panel appears and play is never paused by
		// this script.
		case 1:
			// Level 1 holds the base speed step. Each later level adds 3.13, so level n holds 3.13
			// times n up to level 44.
			bullSpeedBar = 3.13f;
			bullStrengthBar = 28.2f;
			reward = 100;
			// Level 1's single barrel. Every barrel shares height 4.143768 and identity rotation,
			// so only x and z differ between spawns.
			Instantiate (Barrel, new Vector3 (-19.4f, 4.143768f, 22.07f), Quaternion.identity);
			break;
		case 2:
			// Logged once each time level 2 loads, and the only debug output in this switch.
			Debug.Log ("barel");
			bullSpeedBar = 6.26f;
			bullStrengthBar = 28.2f;
			reward = 200;
			Instantiate(Barrel, new Vector3(30.39639f, 4.143768f, 22.90489f), Quaternion.identity);
			// Levels 2 to 5 each place two barrels.
			Instantiate(Barrel, new Vector3(-5.849867f, 4.143768f, -1.64f), Quaternion.identity);
			// Level 2 shows the panel after 2 seconds. Every later level waits 8 seconds.
			Invoke ("Displaystart", 2f);
			break;
		case 3:
			// Level 3 is also the first level with coins, two of them, placed by InstantiateCoins.
			bullSpeedBar = 9.39f;
			reward = 300;
			bullStrengthBar = 28.2f;
			Instantiate(Barrel, new Vector3(19.56285f, 4.143768f, 22.51691f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-30.44146f, 4.143768f, 25.10872f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;	
		case 4:
			// 12.52 is 3.13 times 4.
			bullSpeedBar = 12.52f;
			reward = 400;
			bullStrengthBar = 28.2f;
			Instantiate(Barrel, new Vector3(33.34938f, 4.143768f, -59.58746f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-33.18645f, 4.143768f, 62.57606f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 5:
			// Level 5 is the last level with the 28.2 strength value.
			bullSpeedBar = 15.65f;
			reward = 500;
			bullStrengthBar = 28.2f;
			Instantiate(Barrel, new Vector3(19.3f, 4.143768f, 59.12408f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-9.781538f, 4.143768f, -51.63314f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		// Rewards go 100, 200, 300, 400, 500 and then jump to 1000. From there they rise by 500 up
		// to level 15, and level 15's 8000 is the last of those steps. From level 16 they rise by
		// 1500 to 15500 at level 20, then by 2000 per level to 65500 at level 45.
		case 6:
			// Level 6 starts three barrels per level, which lasts through level 9, and doubles the
			// strength value to 56.4.
			bullSpeedBar = 18.78f;
			// 1000 is double level 5's reward of 500.
			reward = 1000;
			bullStrengthBar = 56.4f;
			Instantiate(Barrel, new Vector3(-0.57f, 4.143768f, -59.92555f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(30.61994f, 4.143768f, 61.02719f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-60.59147f, 4.143768f, 34.23039f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 7:
			// Level 7 also spawns a stamina pack.
			bullSpeedBar = 21.91f;
			reward = 1500;
			bullStrengthBar = 56.4f;
			Instantiate(Barrel, new Vector3(-18.58f, 4.143768f, -6.696156f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(58.70994f, 4.143768f, 19.45006f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(17.44797f, 4.143768f, 65.00276f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 8:
			// Level 8 is the first level with a shield.
			bullSpeedBar = 25.04f;
			reward = 2000;
			bullStrengthBar = 56.4f;
			Instantiate(Barrel, new Vector3(-42.30717f, 4.143768f, 62.07583f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-60.02689f, 4.143768f, -11.63651f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(51.10361f, 4.143768f, 23.84784f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 9:
			bullSpeedBar = 28.17f;
			reward = 2500;
			bullStrengthBar = 56.4f;
			Instantiate(Barrel, new Vector3(-27.83062f, 4.143768f, -9.197418f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-57.36367f, 4.143768f, 35.25932f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(55.78584f, 4.143768f, 17.04768f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 10:
			// Level 10 moves to four barrels, which lasts through level 15, and also spawns a
			// stamina pack.
			bullSpeedBar = 31.3f;
			reward = 3000;
			bullStrengthBar = 56.4f;
			Instantiate(Barrel, new Vector3(-53.73118f, 4.143768f, 14.50964f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(21.61606f, 4.143768f, 17.29342f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(49.43626f, 4.143768f, -30.12291f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(46.80011f, 4.143768f, 60.44745f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 11:
			// From level 10 to 15 the reward rises by 1000 per level, from 3000 to 4000 at level
			// 11 and up to 8000 at level 15. Level 11 also spawns a health pack.
			bullSpeedBar = 34.43f;
			reward = 4000;
			bullStrengthBar = 84.6f;
			Instantiate(Barrel, new Vector3(29.4f, 4.143768f, 55.32301f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(32.45909f, 4.143768f, -48.58398f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-50.39375f, 4.143768f, -16.56123f), Quaternion.identity);
			Instantiate(Barrel, new Vector3(-42.97962f, 4.143768f, 71.65199f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 12:
			bullSpeedBar = 37.56f;
			reward = 5000;
			bullStrengthBar = 84.6f;
			Instantiate (Barrel, new Vector3(67.44036f, 4.143768f,22.9f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(0.08656693f, 4.143768f,-54.72774f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-71.52741f, 4.143768f,22.4f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(0.2113991f, 4.143768f,75.60109f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 13:
			// 40.69 is 3.13 times 13.
			bullSpeedBar = 40.69f;
			reward = 6000;
			bullStrengthBar = 84.6f;
			Instantiate (Barrel, new Vector3(-53.48209f, 4.143768f,-19.46962f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(57.5955f, 4.143768f,44.545f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-67.41835f, 4.143768f,10.31273f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-56.63214f, 4.143768f,37.49701f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 14:
			bullSpeedBar = 43.82f;
			reward = 7000;
			bullStrengthBar = 84.6f;
			Instantiate (Barrel, new Vector3(-28.6f, 4.143768f,45.37367f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-25.1211f, 4.143768f,75.27864f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(52.38167f, 4.143768f,53.27955f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(14.98159f, 4.143768f,-72.22816f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 15:
			bullSpeedBar = 46.95f;
			reward = 8000;
			bullStrengthBar = 84.6f;
			Instantiate (Barrel, new Vector3(-64.74199f, 4.143768f,49.85047f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-24.57915f, 4.143768f,46.1549f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-53.51727f, 4.143768f,2.132214f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(45.20929f, 4.143768f,65.58323f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 16:
			// Level 16 starts five barrels, which lasts through level 22, and the 112.8 strength
			// value. From here rewards step by 1500 per level.
			bullSpeedBar = 50.08f;
			reward = 9500;
			bullStrengthBar = 112.8f;
			Instantiate (Barrel, new Vector3(13.8f, 4.143768f,79.46519f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(74.2744f, 4.143768f,16f), Quaternion.identity);
			// This barrel's x of 0.08656693 matches the second barrel of level 12, at a different
			// z.
			Instantiate (Barrel, new Vector3(0.08656693f, 4.143768f,-67.68465f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-66.11357f, 4.143768f,12.3f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-22.77529f, 4.143768f,78.14736f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 17:
			// Level 17 is the only level that spawns a health pack, a shield and a stamina pack
			// together.
			bullSpeedBar = 53.21f;
			reward = 11000;
			bullStrengthBar = 112.8f;
			Instantiate (Barrel, new Vector3(-59.94508f, 4.143768f,4.892614f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-6.909788f, 4.143768f,55.71178f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-65.41484f, 4.143768f,46.11626f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(52.31338f, 4.143768f,-43.10259f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(65.84808f, 4.143768f,43.48467f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 18:
			bullSpeedBar = 56.34f;
			reward = 12500;
			bullStrengthBar = 112.8f;
			Instantiate (Barrel, new Vector3(-1.1f, 4.143768f,78.16536f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-57.90215f, 4.143768f,39.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-62.28015f, 4.143768f,12.3f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(65.43182f, 4.143768f,-23.79818f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(63.47728f, 4.143768f,38.6f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 19:
			// Level 19 also spawns a shield.
			bullSpeedBar = 59.47f;
			reward = 14000;
			bullStrengthBar = 112.8f;
			Instantiate (Barrel, new Vector3(19.1f, 4.143768f,49.99242f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(49.9f, 4.143768f,-54.75867f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-43.2f, 4.143768f,-62.67944f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-26.9f, 4.143768f,58.2342f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-1.1f, 4.143768f,85.05779f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 20:
			// 62.6 is 3.13 times 20, and level 20 ends the 1500 reward steps at 15500.
			bullSpeedBar = 62.6f;
			reward = 15500;
			bullStrengthBar = 112.8f;
			Instantiate (Barrel, new Vector3(-27.49951f, 4.143768f,4.984871f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-51.00005f, 4.143768f,5.384871f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-73.40009f, 4.143768f,5.45487f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(72.35352f, 4.143768f,32.4f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(50.55153f, 4.143768f,32.3f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 21:
			// From level 21 the strength value is the full 141 and rewards rise by 2000 per level.
			bullSpeedBar = 65.73f;
			// 17500 is level 20's 15500 plus 2000.
			reward = 17500;
			bullStrengthBar = 141;
			Instantiate (Barrel, new Vector3(40.58049f, 4.143768f,-32.68843f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(20.35885f, 4.143768f,23.7f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(23.7f, 4.143768f,63.9561f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-55.6f, 4.143768f,13.03f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(73.30381f, 4.143768f,22.9f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 22:
			bullSpeedBar = 68.86f;
			reward = 19500;
			bullStrengthBar = 141;
			Instantiate (Barrel, new Vector3(-31.85235f, 4.143768f,52.1727f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-65.94436f, 4.143768f,40.76183f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-23.87423f, 4.143768f,23.02889f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-39.63226f, 4.143768f,74.0613f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(8.510338f, 4.143768f,57.74612f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 23:
			// Level 23 has six barrels and a stamina pack. Level 24 goes back to five, and level
			// 25 settles on six, which lasts through level 40.
			bullSpeedBar = 71.99f;
			reward = 21500;
			bullStrengthBar = 141;
			Instantiate (Barrel, new Vector3(-2.6f, 4.143768f,85.75886f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(2.1f, 4.143768f,-77.21028f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-27.42498f, 4.143768f,47.67968f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-49.57311f, 4.143768f,64.42612f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-49.22908f, 4.143768f ,7.1f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-80.40616f, 4.143768f,7.1f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 24:
			// 75.12 is 3.13 times 24.
			bullSpeedBar = 75.12f;
			reward = 23500;
			bullStrengthBar = 141;
			Instantiate (Barrel, new Vector3(-46.6176f, 4.143768f,57.26989f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(60.8197f, 4.143768f,48.96139f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-76.13358f, 4.143768f ,15.4f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-14.89f, 4.143768f,-55.19267f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-2.6f, 4.143768f,79.52954f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 25:
			// Level 25 spawns six barrels together with a health pack and a stamina pack.
			bullSpeedBar = 78.25f;
			reward = 25500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(17.34272f, 4.143768f,80.83946f), Quaternion.identity);
			// This barrel shares x 2.1 with level 23's second barrel, at a slightly different z.
			Instantiate (Barrel, new Vector3(2.1f, 4.143768f,-79.13263f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(79.3261f, 4.143768f ,9.46f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-32.98049f, 4.143768f,50.86181f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-78.44377f, 4.143768f ,7.1f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(61.72971f, 4.143768f,-39.0447f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 26:
			bullSpeedBar = 81.38f;
			reward = 27500;
			bullStrengthBar = 141f;
			// Level 26's first barrel uses x -2.6, the x of level 23's first barrel and level 24's
			// fifth, each at a z between about 79 and 86.
			Instantiate (Barrel, new Vector3(-2.6f, 4.143768f,83.4839f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(7.617376f, 4.143768f,-73.17355f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-24.12f, 4.143768f ,-43.2681f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-32f, 4.143768f,52.31409f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(29.7f, 4.143768f ,58.54882f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(38.4f, 4.143768f,-39.46879f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 27:
			// 84.51 is 3.13 times 27.
			bullSpeedBar = 84.51f;
			reward = 29500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-46.95176f, 4.143768f, 62.14433f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-53.52058f, 4.143768f ,5.37528f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-35.27626f, 4.143768f ,-43.73678f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-28.50875f, 4.143768f ,46.01706f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(49.68653f, 4.143768f,23.57f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(78.56268f, 4.143768f ,24f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 28:
			bullSpeedBar = 87.64f;
			reward = 31500;
			bullStrengthBar = 141f;
			// Level 28 puts four of its six barrels on z 23.2.
			Instantiate (Barrel, new Vector3(77.456f, 4.143768f, 23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(46.42034f, 4.143768f ,23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(2f, 4.143768f ,-63.63738f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-0.6f, 4.143768f ,84.21867f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-71.09109f, 4.143768f, 23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-42.14417f, 4.143768f ,23.2f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 29:
			bullSpeedBar = 90.77f;
			reward = 33500;
			bullStrengthBar = 141f;
			// Level 29 also lines up four of its barrels on z 23.2.
			Instantiate (Barrel, new Vector3(-38.57012f, 4.143768f ,23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-74.45994f, 4.143768f ,23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-60.44775f, 4.143768f ,-3.856909f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-25.7429f, 4.143768f, -59.42995f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(51.06191f, 4.143768f ,23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(78.0741f, 4.143768f ,23.2f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 30:
			bullSpeedBar = 93.9f;
			reward = 35500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(80.45184f, 4.143768f, 23.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(52.50525f, 4.143768f ,40.80349f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-81.80359f, 4.143768f ,13f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(61.37149f, 4.143768f ,-3.239054f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-23.8f, 4.143768f , -77.79319f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-44.91361f, 4.143768f ,80.3937f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 31:
			// Level 31 also spawns a shield, a stamina pack and seven coins.
			bullSpeedBar = 97.03f;
			reward = 37500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(17.49533f, 4.143768f ,64.12378f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(42.24566f, 4.143768f ,-21.33559f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-74.95618f, 4.143768f,27.38794f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-45.4937f, 4.143768f ,-3.065674f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-35.49608f, 4.143768f ,57.55887f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(78.08795f, 4.143768f ,25.32f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 32:
			bullSpeedBar = 100.16f;
			reward = 39500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(2f, 4.143768f ,92.30781f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(35.67012f, 4.143768f ,48.30882f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(39.73275f, 4.143768f ,-34.12425f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(2.03f, 4.143768f ,-68.2548f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-24.82028f, 4.143768f ,23.85152f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-45.82177f, 4.143768f ,52.50712f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 33:
			// 103.29 is 3.13 times 33.
			bullSpeedBar = 103.29f;
			reward = 41500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-19.14371f, 4.143768f ,-65.92405f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-73.87123f, 4.143768f ,37.31342f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-43.55248f, 4.143768f ,71.72866f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(37.93829f, 4.143768f ,-64.86675f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(59.47288f, 4.143768f ,59.88242f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(17.46354f, 4.143768f ,81.29498f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 34:
			bullSpeedBar = 106.42f;
			reward = 43500;
			bullStrengthBar = 141f;
			// The last three barrels of level 34 sit on z 22.07, the same z as level 1's single
			// barrel.
			Instantiate (Barrel, new Vector3(65.55563f, 4.143768f ,-10.58032f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(62.25563f, 4.143768f ,16.72591f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(58.75563f, 4.143768f ,42.98575f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-56.51484f, 4.143768f ,22.07f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-75.68254f, 4.143768f ,22.07f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-36.98689f, 4.143768f ,22.07f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 35:
			bullSpeedBar = 109.55f;
			reward = 45500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(82.56138f, 4.143768f ,23.47734f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-52.72508f, 4.143768f ,64.64473f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(17.2f, 4.143768f ,63.59444f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(15.7f, 4.143768f ,86.32688f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-22.5f, 4.143768f ,-68.60588f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(38.05505f, 4.143768f ,-62.6013f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 36:
			// All six of level 36's barrels sit at negative x, from -5.86 to -85.91.
			bullSpeedBar = 112.68f;
			reward = 47500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-5.856144f, 4.143768f ,85.98418f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-35.86151f, 4.143768f, 78.81378f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-57.34191f, 4.143768f ,63.73551f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-78.06522f, 4.143768f ,43.65183f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-85.90521f, 4.143768f ,-15.00269f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-83.16521f, 4.143768f ,12.96749f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 37:
			bullSpeedBar = 115.81f;
			reward = 49500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(39.37973f, 4.143768f ,-12.33829f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-26.01381f, 4.143768f ,-53.39826f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-44.01788f, 4.143768f ,3.286068f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(14.28558f, 4.143768f ,46.28209f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(31.25251f, 4.143768f ,63.56953f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-1.8f, 4.143768f ,89.54581f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 38:
			bullSpeedBar = 118.94f;
			reward = 51500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(79.20661f, 4.143768f, -6.296564f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-64.14518f, 4.143768f ,-4.67572f), Quaternion.identity);
			// Level 38 uses x -10.43 for two barrels, and levels 39 and 40 each reuse that x for
			// one barrel.
			Instantiate (Barrel, new Vector3(-10.43f, 4.143768f ,-71.24461f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-61.68555f, 4.143768f ,29.7f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(77.80662f, 4.143768f ,30.26f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-10.43f, 4.143768f ,87.73582f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 39:
			bullSpeedBar = 122.07f;
			reward = 53500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(3.7f, 4.143768f ,70.81944f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(63.15281f, 4.143768f ,2.21f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(14.9f, 4.143768f ,41.88571f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-13.8f, 4.143768f ,41.10345f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-64.54387f, 4.143768f,12.37f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-10.43f, 4.143768f ,85.40703f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 40:
			bullSpeedBar = 125.2f;
			reward = 55500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-10.43f, 4.143768f ,87.4222f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-68.44277f, 4.143768f ,-2.476059f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-1.1f, 4.143768f ,49.10022f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(21.2f, 4.143768f ,85.25025f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(67.00137f, 4.143768f ,12.8f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-65.24713f, 4.143768f,31.2f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 41:
			// Level 41 starts seven barrels per level, which lasts through level 45.
			bullSpeedBar = 128.33f;
			reward = 57500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-64.56805f, 4.143768f ,58.88551f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(36.74243f, 4.143768f ,-41.36457f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-40.78003f, 4.143768f ,19.04416f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-63.70078f, 4.143768f ,30.4171f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(26.82924f, 4.143768f ,-2.816002f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-13.20703f, 4.143768f ,32.7924f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(70.53509f, 4.143768f ,-29.43159f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 42:
			// 131.46 is 3.13 times 42.
			bullSpeedBar = 131.46f;
			reward = 59500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(38.72849f, 4.143768f ,40.54214f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-73.16637f, 4.143768f ,33.9f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-50.75221f, 4.143768f ,34f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-3.3f, 4.143768f ,81.93022f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(68.49561f, 4.143768f ,18.4f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-45.45545f, 4.143768f ,2.856433f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-8.3f, 4.143768f ,-67.81509f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 43:
			bullSpeedBar = 134.59f;
			reward = 61500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(-10.1f, 4.143768f ,-62.5834f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(75.5853f, 4.143768f ,22.2f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(11.77992f, 4.143768f ,43.96386f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(41.34253f, 4.143768f ,-11.09548f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-78.74756f, 4.143768f ,36.8f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-80.33243f, 4.143768f ,4.8f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(16.7f, 4.143768f ,82.7417f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		case 44:
			// 137.72 is 3.13 times 44, the last level that follows the 3.13 step exactly.
			bullSpeedBar = 137.72f;
			reward = 63500;
			bullStrengthBar = 141f;
			Instantiate (Barrel, new Vector3(56.53088f, 4.143768f ,48.0917f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(39.37908f, 4.143768f ,-30.68207f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-11.3f, 4.143768f ,-59.24382f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(43.80569f, 4.143768f ,66.99529f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-52.94725f, 4.143768f ,45.91582f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-66.0835f, 4.143768f ,13.58487f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(12.6f, 4.143768f ,-76.06507f), Quaternion.identity);
			Invoke ("Displaystart", 8f);
			break;
		// Level 45's first barrel and its sixth sit at the same spots as level 44's seventh and
		// second.
		case 45:
			bullSpeedBar = 141f;
			// 65500 is level 44's 63500 plus 2000, the highest reward in the switch.
			reward = 65500;
			bullStrengthBar = 141;
			Instantiate (Barrel, new Vector3(12.6f, 4.143768f ,-76.06507f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-54.45875f, 4.143768f ,13.58487f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(-25.83832f, 4.143768f ,54.46115f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(31.75145f, 4.143768f ,50.5136f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(1.110684f, 4.143768f ,84.54723f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(39.37908f, 4.143768f ,-30.68207f), Quaternion.identity);
			Instantiate (Barrel, new Vector3(53.47883f, 4.143768f,8.050762f), Quaternion.identity);
			// Level 45 still uses the 8 second delay that levels 3 to 44 use.
			Invoke ("Displaystart", 8f);
			break;
		}
	}
	/// <summary>
	/// Levels 1 and 2 have no case and spawn no coins. Every coin uses the same height and an 80.33
	/// degree tilt about X.
	/// </summary>
	void InstantiateCoins()
	{
		// There is no default case, so any level without a listed case, in range or not, spawns no
		// coins.
		switch (LevelSelection.levelNo) 
		{


		// Level 3's two coins share z 18.52 and sit 11.08 apart in x, at -17.82 and -28.9.
		case 3:
			Instantiate(SilverCoin, new Vector3(-17.82f, 2.537062f, 18.52f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-28.9f, 2.537062f, 18.52f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 4:
			Instantiate(SilverCoin, new Vector3(17.73f ,2.537062f ,-0.7f ), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(10.9f ,2.537062f ,8.15f ), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-5.5f ,2.537062f ,35.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-14.7f ,2.537062f ,41.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 5:
			Instantiate(SilverCoin, new Vector3(-23.5f ,2.537062f ,14.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-12.2f ,2.537062f ,23.51f ), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(8.2f ,2.537062f ,44f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 6:
			Instantiate(SilverCoin, new Vector3(-9.9f ,2.537062f ,-23.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(12.3f ,2.537062f ,34.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-24.63f ,2.537062f ,34.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 7:
			Instantiate(SilverCoin, new Vector3(-25.1f ,2.537062f ,22.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(20.53f ,2.537062f ,9.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(4.2f ,2.537062f ,34.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(11f ,2.537062f ,28.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 8:
			Instantiate(SilverCoin, new Vector3(-25f ,2.537062f ,9.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-23.6f ,2.537062f ,37.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(12.6f ,2.537062f ,31f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-35.2f ,2.537062f ,9.58f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 9:
			Instantiate(SilverCoin, new Vector3(-27.3f ,2.537062f ,25.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(9.7f ,2.537062f ,24.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-28.4f ,2.537062f ,18.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-17.34f ,2.537062f ,25.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		// Level 10 drops back to three coins after four on each of levels 7 to 9, so coin counts
		// do not rise steadily with the level.
		case 10:
			Instantiate(SilverCoin, new Vector3(-17.82f ,2.537062f ,42.15f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(19.4f ,2.537062f ,38.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(7.1f ,2.537062f ,25.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 11:
			Instantiate(SilverCoin, new Vector3(24.3f ,2.537062f ,34.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-28.5f ,2.537062f ,15.55f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 12:
			// Three of level 12's five coins share z -3.13.
			Instantiate(SilverCoin, new Vector3(-40.8f ,2.537062f ,-3.13f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-16.83f ,2.537062f ,34.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-18.6f ,2.537062f ,-3.13f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(20.2f ,2.537062f ,34.04f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(23.9f ,2.537062f ,-3.13f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 13:
			Instantiate(SilverCoin, new Vector3(22.8f ,2.537062f ,27.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(16.1f ,2.537062f ,33.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 14:
			Instantiate(SilverCoin, new Vector3(-2.6f ,2.537062f ,34.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(17.8f ,2.537062f ,-2.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(22.4f ,2.537062f ,16.92f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-16.1f ,2.537062f ,15.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 15:
			Instantiate(SilverCoin, new Vector3(12.43f ,2.537062f ,30.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-6.7f ,2.537062f ,42.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-18.6f ,2.537062f ,17.93f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-29.92f ,2.537062f ,30.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-44.15f ,2.537062f ,15.44f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 16:
			Instantiate(SilverCoin, new Vector3(19.2f ,2.537062f ,20.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-16.6f ,2.537062f ,5.34f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-9.4f ,2.537062f ,34.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 17:
			Instantiate(SilverCoin, new Vector3(-28.9f ,2.537062f ,34.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-29.58f ,2.537062f ,27.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(19.2f ,2.537062f ,11.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 18:
			Instantiate(SilverCoin, new Vector3(18.1f ,2.537062f ,23.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.21f ,2.537062f ,40.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(0.57f ,2.537062f ,-24.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-18f ,2.537062f ,24.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 19:
			Instantiate(SilverCoin, new Vector3(28.7f ,2.537062f ,-9.16f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(19.79f ,2.537062f ,-0.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(34.5f ,2.537062f ,-0.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(25.6f ,2.537062f ,8f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 20:
			Instantiate(SilverCoin, new Vector3(-22.3f ,2.537062f ,19.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-35.8f ,2.537062f ,19.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-49.94f ,2.537062f ,19.45f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(30.9f ,2.537062f ,32f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 21:
			Instantiate(SilverCoin, new Vector3(-32.3f ,2.537062f ,17.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-15.8f ,2.537062f ,24.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(23.7f ,2.537062f ,12.19f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(36.5f ,2.537062f ,33.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(13.7f ,2.537062f ,33.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 22:
			// Level 22 spawns eight coins, the most of any level, tied with level 34.
			Instantiate(SilverCoin, new Vector3(-18.6f ,2.537062f ,44.38f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-16.55f ,2.537062f ,-7.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(24f ,2.537062f ,36.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-1.3f ,2.537062f ,37.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-39.2f ,2.537062f ,20.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(13.4f ,2.537062f ,22.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-15.8f ,2.537062f ,20.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-28.3f ,2.537062f ,7.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 23:
			Instantiate(SilverCoin, new Vector3(21.74f ,2.537062f ,9.17f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-24.5f ,2.537062f ,20.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(9.12f ,2.537062f ,42.71f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(22.5f ,2.537062f ,24f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-11.38f ,2.537062f ,-0.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-16.1f ,2.537062f ,42.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 24:
			// This coin and level 24's fourth both reappear unchanged among level 28's coins.
			Instantiate(SilverCoin, new Vector3(-14.39f ,2.537062f ,39.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(11.71f ,2.537062f ,-18.64f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-48.5f ,2.537062f ,24f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.7f ,2.537062f ,31.97f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-34.2f ,2.537062f ,7.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(44.9f ,2.537062f ,11.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 25:
			Instantiate(SilverCoin, new Vector3(22.9f ,2.537062f ,41.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(21.9f ,2.537062f ,-26.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(46.33f ,2.537062f ,-1.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-13f ,2.537062f ,37.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-39.8f ,2.537062f ,14f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 26:
			// Level 26 has only two coins, one on each side of x 0.
			Instantiate(SilverCoin, new Vector3(-44f ,2.537062f ,9.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(43.4f ,2.537062f ,11.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 27:
			Instantiate(SilverCoin, new Vector3(-0.4f ,2.537062f ,45.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-7.4f ,2.537062f ,38.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15.2f ,2.537062f ,35.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(39.1f ,2.537062f ,23.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(10.6f ,2.537062f ,44f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 28:
			Instantiate(SilverCoin, new Vector3(10.2f ,2.537062f ,38f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.7f ,2.537062f ,31.97f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-13.7f ,2.537062f ,8.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(11.71f ,2.537062f ,7.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-14.39f ,2.537062f ,39.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 29:
			Instantiate(SilverCoin, new Vector3(-37.2f ,2.537062f ,23.29f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-24.54f ,2.537062f ,7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-13.7f ,2.537062f ,7.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-19.7f ,2.537062f ,15.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(19.2f ,2.537062f ,24.25f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 30:
			// Four of level 30's coins sit near the corners of a block between x 15 and 25.7 and z
			// about 15.4 to 27.2.
			Instantiate(SilverCoin, new Vector3(-27.6f ,2.537062f ,21.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15f ,2.537062f ,15.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(25.7f ,2.537062f ,15.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(25.7f ,2.537062f ,27.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15f ,2.537062f ,27.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-17.7f ,2.537062f ,21.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 31:
			Instantiate(SilverCoin, new Vector3(-1.677851f ,2.537062f ,33.23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-42.8f ,2.537062f ,18.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-37.6f ,2.537062f ,10.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(35.7f ,2.537062f ,10.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(39.5f ,2.537062f ,18.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(29f ,2.537062f ,18.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-47.1f ,2.537062f ,10.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 32:
			Instantiate(SilverCoin, new Vector3(-11.9f ,2.537062f ,-4.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(16.91f ,2.537062f ,-4.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(14.5f ,2.537062f ,14.64f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-11.8f ,2.537062f ,14.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-25.9f ,2.537062f ,7.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-30.6f ,2.537062f ,15.35f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 33:
			Instantiate(SilverCoin, new Vector3(-3.2f ,2.537062f ,43.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-33.8f ,2.537062f ,30.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-27.5f ,2.537062f ,25.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(22.1f ,2.537062f ,38.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(16.6f ,2.537062f ,34.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(5.91f ,2.537062f ,-21.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-1.6f ,2.537062f ,-20.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 34:
			// Level 34's eight coins tie level 22 for the most.
			Instantiate(SilverCoin, new Vector3(35.5f ,2.537062f ,9.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(33f ,2.537062f ,24f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(8.6f ,2.537062f ,24.05f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-18.9f ,2.537062f ,29.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(31f ,2.537062f ,36.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-30.8f ,2.537062f ,29.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-42.35f ,2.537062f ,29.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-10.5f ,2.537062f ,24f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 35:
			Instantiate(SilverCoin, new Vector3(-18.1f ,2.537062f ,14.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-11.8f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(10.4f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(19.6f ,2.537062f ,10.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-14.9f ,2.537062f ,39.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 36:
			Instantiate(SilverCoin, new Vector3(-20.6f ,2.537062f ,39.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-6.71f ,2.537062f ,40.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-32.8f ,2.537062f ,33.03f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-41.72f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-46.6f ,2.537062f ,7f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 37:
			Instantiate(SilverCoin, new Vector3(-1.2f ,2.537062f ,7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(27.51f ,2.537062f ,26.32f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(30.2f ,2.537062f ,44.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-34.6f ,2.537062f ,10.45f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-25.6f ,2.537062f ,42.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(6.5f ,2.537062f ,47.16f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-14.3f ,2.537062f ,23.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 38:
			// Level 38's last coin and level 39's first share the position -12.43, 6.6.
			Instantiate(SilverCoin, new Vector3(-46.6f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15.68f ,2.537062f ,22.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(40.8f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(27.5f ,2.537062f ,23f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-12.43f ,2.537062f ,6.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 39:
			Instantiate(SilverCoin, new Vector3(-12.43f ,2.537062f ,6.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(14.2f ,2.537062f ,2.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(12.6f ,2.537062f ,46.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-31.9f ,2.537062f ,22.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-31.9f ,2.537062f ,36.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 40:
			Instantiate(SilverCoin, new Vector3(-21.7f ,2.537062f ,31.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-45.3f ,2.537062f ,15.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(14.3f ,2.537062f ,29.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(23.8f ,2.537062f ,2.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-20.53f ,2.537062f ,-9.65f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 41:
			// Level 41's second coin reappears in level 42 at -2.1, 32.65.
			Instantiate(SilverCoin, new Vector3(-41.7f ,2.537062f ,38.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.1f ,2.537062f ,32.65f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(45.71f ,2.537062f ,-9.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(48f ,2.537062f ,-4.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(46.8f ,2.537062f ,3.53f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(33.1f ,2.537062f ,3.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(39.9f ,2.537062f ,4.06f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 42:
			Instantiate(SilverCoin, new Vector3(34.73f ,2.537062f ,16.85f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(42.87f ,2.537062f ,29.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15.1f ,2.537062f ,34.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-50.49f ,2.537062f ,22.26f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(20.2f ,2.537062f ,-15.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.1f ,2.537062f ,32.65f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-29.7f ,2.537062f ,-2.95f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 43:
			Instantiate(SilverCoin, new Vector3(-39.2f ,2.537062f ,31.8f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-3.4f ,2.537062f ,-26.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-50.49f ,2.537062f ,18.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(3.8f ,2.537062f ,42.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(27.4f ,2.537062f ,28.4f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(31.8f ,2.537062f ,-5.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		// Levels 44 and 45 reuse the coin layouts of levels 40 and 42.
		case 44:
			Instantiate(SilverCoin, new Vector3(-21.7f ,2.537062f ,31.6f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-45.3f ,2.537062f ,15.9f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(14.3f ,2.537062f ,29.5f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(23.8f ,2.537062f ,2.7f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-20.53f ,2.537062f ,-9.65f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		case 45:
			Instantiate(SilverCoin, new Vector3(34.73f ,2.537062f ,16.85f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(42.87f ,2.537062f ,29.2f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(15.1f ,2.537062f ,34.3f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-50.49f ,2.537062f ,22.26f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(20.2f ,2.537062f ,-15.1f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-2.1f ,2.537062f ,32.65f), Quaternion.Euler(80.32925f,0f,0f)); 
			Instantiate(SilverCoin, new Vector3(-29.7f ,2.537062f ,-2.95f), Quaternion.Euler(80.32925f,0f,0f)); 
			break;	
		}
	}
	/// <summary>
	/// A health pack appears only on the listed levels, at most one per level. Levels 6 and 11
	/// place it at height 1.345857, while the rest use 2.
	/// </summary>
	void InstantiateHealthPack()
	{
		// There is no default case, so levels not listed get no health pack.
		switch (LevelSelection.levelNo) {
		case 6:
			Instantiate (HealthPack, new Vector3 (-27.2f, 1.345857f, 6.7f), Quaternion.identity);
			break;
		case 11:
			Instantiate (HealthPack, new Vector3 (31.7f, 1.345857f, 6.3f), Quaternion.identity);
			break;	
		case 14:
			Instantiate (HealthPack, new Vector3 (-14.1f, 2f, 40.1f), Quaternion.identity);
			break;	
		case 17:
			Instantiate (HealthPack, new Vector3 (34.32f, 2f, 3.74f), Quaternion.identity);
			break;	
		case 21:
			Instantiate (HealthPack, new Vector3 (38.04f, 2f, 9f), Quaternion.identity);
			break;	
		case 22:
			Instantiate (HealthPack, new Vector3 (-27.5f, 2f, 32.5f), Quaternion.identity);
			break;	
		case 25:
			// The health packs on levels 25 and 28 share z 24.9.
			Instantiate (HealthPack, new Vector3 (44.1f, 2f, 24.9f), Quaternion.identity);
			break;
		case 28:
			Instantiate (HealthPack, new Vector3 (39.39f, 2f, 24.9f), Quaternion.identity);
			break;	
		case 32:
			Instantiate (HealthPack, new Vector3 (-1.5f, 2f, 35.8f), Quaternion.identity);
			break;	
		case 37:
			// The packs on levels 37 and 39 share x 31.19, and those on levels 42 and 43 share x
			// -23.
			Instantiate (HealthPack, new Vector3 (31.19f, 2f, -3.4f), Quaternion.identity);
			break;	
		case 39:
			Instantiate (HealthPack, new Vector3 (31.19f, 2f,19.3f), Quaternion.identity);
			break;
		case 42:
			Instantiate (HealthPack, new Vector3 ( -23f, 2f, 44.4f), Quaternion.identity);
			break;		
		case 43:
			Instantiate (HealthPack, new Vector3 (-23f, 2f, 4.63f), Quaternion.identity);
			break;
		}
	}
	/// <summary>
	/// A shield appears only on the listed levels, one each, always at height 3.87.
	/// </summary>
	void InstantiateShieldPack()
	{
		// A health pack and a shield both appear on levels 17, 21, 28 and 43. There is no default
		// case here either.
		switch (LevelSelection.levelNo) {
		case 8:
			Instantiate (ShieldBoost, new Vector3 (-23.62f, 3.87f, 20.3f), Quaternion.identity);
			break;
		case 17:
			Instantiate (ShieldBoost, new Vector3 (-18.1f, 3.87f, 6.7f), Quaternion.identity);
			break;
		case 19:
			Instantiate (ShieldBoost, new Vector3 (-11.81f, 3.87f, 38.8f), Quaternion.identity);
			break;
		case 21:
			Instantiate (ShieldBoost, new Vector3 (-29.4f, 3.87f, 33.9f), Quaternion.identity);
			break;
		case 26:
			Instantiate (ShieldBoost, new Vector3 (-2.66f, 3.87f, 37f), Quaternion.identity);
			break;
		case 28:
			Instantiate (ShieldBoost, new Vector3 (-35.2F, 3.87f, 24.3f), Quaternion.identity);
			break;
		case 31:
			Instantiate (ShieldBoost, new Vector3 (-22.3f, 3.87f, 18.1f), Quaternion.identity);
			break;
		case 33:
			Instantiate (ShieldBoost, new Vector3 (-3.6f, 3.87f, 34.24f), Quaternion.identity);
			break;
		case 40:
			Instantiate (ShieldBoost, new Vector3 (35.2f, 3.87f, 28.97f), Quaternion.identity);
			break;
		case 43:
			Instantiate (ShieldBoost, new Vector3 (-12.3f, 3.87f,47.5f), Quaternion.identity);
			break;



		}
	}
	/// <summary>
	/// As with the shield, every stamina pack spawns at height 3.87 with identity rotation, at most
	/// one per level, on levels 7, 10, 17, 23, 24, 25, 31 and 35.
	/// </summary>
	void InstantiateStaminaPack()
	{
		// There is no default case, so any other level gets no stamina pack.
		switch (LevelSelection.levelNo) {




		case 7:
			Instantiate (StaminaBoost, new Vector3 (3.19f, 3.87f, 44.8f), Quaternion.identity);
			break;
		case 10:
			Instantiate (StaminaBoost, new Vector3 (-33f, 3.87f, 25.8f), Quaternion.identity);
			break;	
		case 17:
			Instantiate (StaminaBoost, new Vector3 (17.9f, 3.87f, 31f), Quaternion.identity);
			break;	
		case 23:
			Instantiate (StaminaBoost, new Vector3 (10.4f, 3.87f, -2.28f), Quaternion.identity);
			break;	
		case 24:
			// The packs on levels 24 and 25 share x -31.25 and sit only 2.46 apart in z.
			Instantiate (StaminaBoost, new Vector3 (-31.25f, 3.87f, -24.14f), Quaternion.identity);
			break;	
		case 25:
			Instantiate (StaminaBoost, new Vector3 (-31.25f, 3.87f, -26.6f), Quaternion.identity);
			break;	
		case 31:
			Instantiate (StaminaBoost, new Vector3 (32.98f, 3.87f, 27.6f), Quaternion.identity);
			break;	
		case 35:
			Instantiate (StaminaBoost, new Vector3 (-39.2f, 3.87f, 30.35f), Quaternion.identity);
			break;
		}
	}
}
