/*
 * Draws the main menu's immediate-mode GUI on a fixed 960x640 design canvas and drives its screen
 * flow through boolean flags shared with the rest of the partial class. Each pass runs through a
 * fixed series of blocks: splash, first-run language chooser, five bonus-purchase confirmations,
 * scrolling credits, not-enough-coins and exit popups, update prompt, loading bar, per-language 3D
 * signs, and the settings, help and instruction panels. Language, sound, control mode, coin
 * balance and bought bonuses persist in PlayerPrefs keys, and later blocks read what earlier ones
 * wrote. Blocks drawn later appear on top, so their order is also the stacking order.
 */
using UnityEngine;

public partial class MainMenuScript : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnGUI once for each GUI event (layout, repaint, mouse, keyboard), usually
    /// several times per frame. Every block below therefore runs on each of those calls, and a
    /// GUI.Button returns true only during the event in which it was clicked. Counters such as ypos
    /// and x advance once per call, not once per frame or per second.
    /// </summary>
    void OnGUI(){

        // Scales every rect from the 960x640 design space to the real screen. On a 1920x1280
        // screen the scale is (2, 2), so the 62x56 settings button covers 124x112 pixels. On
        // 1280x720 the scale is about (1.333, 1.125), so the layout stretches unevenly rather than
        // letterboxing.
        GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (Screen.width / 960f, Screen.height / 640f, 1));
            // While startflag is set and the start texture has not been shown, this schedules
            // StartPage a second later, once: startflag is cleared as it is scheduled.
            if(startflag && !DontDestroy.IsstartTexture){
            // Raises a static flag on HealTimeGUIScript before StartPage is scheduled, so that
            // script sees the loading state during the one-second delay.
            HealTimeGUIScript.showLoading = true;
           // Invoke finds StartPage by its string name at run time, so a rename of that method is
           // not caught by the compiler.
           Invoke("StartPage",1);
           startflag = false;
            }


        // Drawn before all other blocks, so every popup and panel below paints over the splash.
        ShowSplash();
       



                /*********************STartPage**********************/


                        if (StartlanguageFlag) {

                            // The full-screen backdrop is 980 wide, a little wider than the 960
                            // design width, so it also covers the right edge. The selection panel
                            // sits on top of it.
                            GUI.Label(new Rect(0,0, 980,640), "", LanguageBase);
                            GUI.Label(new Rect(263,189, 420,342), "", selectionbase);

                            // OK commits the currentIndex chosen through the radio loop further
                            // down. That loop runs after this button in the same pass, so the
                            // index used here is the one set by earlier GUI events.
                            if (GUI.Button(new Rect(417,499, 113,61), "", okbuttonstyle)) {

                                 // Clearing this flag hides the chooser from the next pass on. It
                                 // also lifts one of the conditions that keep the Setting and Help
                                 // corner buttons hidden.
                                 StartlanguageFlag = false;
                                // The ad SDK is initialised only once the player confirms a
                                // language, not when the menu first loads.
                                VungleAndroid.init("YOUR_VUNGLE_APP_ID");

                                // Each branch writes all five language keys so exactly one is 1,
                                // and stores the index. Every later block picks its text and
                                // textures from these keys. An index outside 0 to 4 writes none of
                                // them, but LanguageSelection below is still stored.
                                if (currentIndex == 0) {
                                    PlayerPrefs.SetInt ("EnglishLang", 1);
                                    PlayerPrefs.SetInt ("SpanishLang", 0);
                                    PlayerPrefs.SetInt ("Portugues", 0);
                                    PlayerPrefs.SetInt ("Turkish", 0);
                                    PlayerPrefs.SetInt ("Russian", 0);
                                    PlayerPrefs.SetInt ("currentIndex", 0);

                                    // Each analytics event is wrapped in its own
                                    // StartSession/EndSession pair, the pattern used throughout
                                    // this method.
                                    StartSession ();
                                    Debug.Log ("index=" + currentIndex);
                                    FlurryAndroid.logEvent ("English Language Selected");
                                    EndSession ();
                                } else if (currentIndex == 1) {
                                    PlayerPrefs.SetInt ("SpanishLang", 1);
                                    PlayerPrefs.SetInt ("EnglishLang", 0);
                                    PlayerPrefs.SetInt ("Portugues", 0);
                                    PlayerPrefs.SetInt ("Turkish", 0);
                                    PlayerPrefs.SetInt ("Russian", 0);
                                    PlayerPrefs.SetInt ("currentIndex", 1);

                                    StartSession ();
                                    Debug.Log ("index=" + currentIndex);
                                    FlurryAndroid.logEvent ("Spanish Language Selected");
                                    EndSession ();
                                } else if (currentIndex == 2) {
                                    PlayerPrefs.SetInt ("Portugues", 1);
                                    PlayerPrefs.SetInt ("EnglishLang", 0);
                                    PlayerPrefs.SetInt ("SpanishLang", 0);
                                    PlayerPrefs.SetInt ("Turkish", 0);
                                    PlayerPrefs.SetInt ("Russian", 0);
                                    PlayerPrefs.SetInt ("currentIndex", 2);

                                    StartSession ();
                                    Debug.Log ("index=" + currentIndex);
                                    FlurryAndroid.logEvent ("Portuguese Language Selected");
                                    EndSession ();
                                } else if (currentIndex == 3) {
                                    PlayerPrefs.SetInt ("Portugues", 0);
                                    PlayerPrefs.SetInt ("EnglishLang", 0);
                                    PlayerPrefs.SetInt ("SpanishLang", 0);
                                    PlayerPrefs.SetInt ("Russian", 0);
                                    PlayerPrefs.SetInt ("Turkish", 1);
                                    PlayerPrefs.SetInt ("currentIndex", 3);

                                    StartSession ();
                                    Debug.Log ("index=" + currentIndex);
                                    FlurryAndroid.logEvent ("Turkish Language Selected");
                                    EndSession ();
                                } else if (currentIndex == 4) {
                                    PlayerPrefs.SetInt ("Portugues", 0);
                                    PlayerPrefs.SetInt ("EnglishLang", 0);
                                    PlayerPrefs.SetInt ("SpanishLang", 0);
                                    PlayerPrefs.SetInt ("Turkish", 0);
                                    PlayerPrefs.SetInt ("Russian", 1);
                                    PlayerPrefs.SetInt ("currentIndex", 4);

                                    StartSession ();
                                    Debug.Log ("index=" + currentIndex);
                                    FlurryAndroid.logEvent ("Russian Language Selected");
                                    EndSession ();
                                }


                               
                                // Written on every OK press, whichever language branch ran above.
                                PlayerPrefs.SetInt("LanguageSelection",2);

                            }

                           

                            // Draws one row per entry of buttonList1, 40 units apart starting at y
                            // 282 (i = 2 gives y 362), with the Radio3 background at x 508.
                            for (int i = 0; i < buttonList1.Length; i++) {
                                Debug.Log("sssssss");
                                toggleBtn1 = buttonList1 [i];
                                GUI.DrawTexture (new Rect (508f, (i * 40f) + 282f, 35, 35), Radio3);
                                // Unselected rows get an invisible toggle (GUIStyle.none) over the
                                // entry's own position rect. The selected row gets no toggle, so
                                // clicking it again cannot clear it.
                                if (!toggleBtn1.isSelected) {
                                    toggleBtn1.isSelected = GUI.Toggle (toggleBtn1.position, toggleBtn1.isSelected, "", GUIStyle.none);
                                }

                                // The selected row gets the Radio2 mark on top of its background,
                                // and its index becomes currentIndex before resetOtherButtons1 is
                                // called with it. If several rows were selected at once, the last
                                // one in the list would end up in currentIndex.
                                if (toggleBtn1.isSelected) {
                                    GUI.DrawTexture (new Rect (508f, (i * 40f) + 282f, 35, 35), Radio2);
                                    currentIndex = i;
                                    resetOtherButtons1 (currentIndex);
                                    Debug.Log ("currentIndex :" + currentIndex);
                                }
                            }
                        }


        // Confirmation popup for the bonus bought through the Buy2 board. The bonus carousel's
        // Example3DBonus is disabled on every pass while the popup is up, so swipes do not move
        // the boards behind it. Either button turns it back on. This block looks up SwipeControl2
        // with no null check, so that object must exist while the flag is set.
        if (Buy2Purchase) {
                        GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = false;
                         GUI.Label(new Rect(210,243, 540,307), "", Buy2base);

                         // YES logs the analytics event, re-enables the carousel, charges 5000
                         // silver coins, records the bonus and closes the popup.
                         if (GUI.Button (new Rect (287, 428, 159, 47), "", yesstyle)) {
                                StartSession();
                                    FlurryAndroid.logEvent("Take 20% less damage from bull's attacks");
                                    EndSession (); 
                                    GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;


                            // Reads, reduces and writes back the stored balance. A stored 12000
                            // becomes 7000, and MainCoinBal then shows "7000".
                            int TotalSilverCoinBalance = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
                            TotalSilverCoinBalance=TotalSilverCoinBalance-5000;

                            PlayerPrefs.SetInt("TotalSilverCoinBalance",TotalSilverCoinBalance);
                            // The 3D coin counter is a TextMesh, so it is refreshed by hand right
                            // after the PlayerPrefs write.
                            GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=TotalSilverCoinBalance.ToString();

                          

                            // The five popups map to these stored keys and flags: Buy2 to
                            // Buy1bhonus and Bonus1Flag; Buy9 to Buy2bhonus and Bonus2Flag; Buy3
                            // to Buy3bhonus and Bonus3Flag; Buy1 to Buy4bhonus and Bonus4Flag;
                            // Buy6 to Buy5bhonus and Bonus5Flag. Only this Buy2 branch also clears
                            // BonusComplete1.
                            PlayerPrefs.SetInt("Buy1bhonus",1);
                            Bonus1Flag = true;
                            // Swaps the board's texture to the pressed image to mark it as bought.
                            // The `as Texture2D` cast yields null if the resource at that path is
                            // not a texture.
                            GameObject.Find("Buy2").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D; ;
                            BonusComplete1 = false;

                          // The flag is cleared last, so the popup stops drawing from the next
                          // pass on.
                          Buy2Purchase = false;
							}

						// NO closes the popup and re-enables the carousel, with no charge and no
						// stored change.
						if (GUI.Button (new Rect (528, 428, 159, 47), "", nostyle)) {
								Buy2Purchase = false;
							GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
						}
			    // Text is drawn after the buttons, so it lies on top of them. English, Turkish and
			    // Russian all get the English strings. PopUpStylebonus is shared by every popup,
			    // so a fontSize set here stays in force for later labels that do not set their
			    // own.
			    if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
							PopUpStylebonus.fontSize = 39;
							GUI.Label (new Rect (455, 291, 50, 50), "Do you want to buy", PopUpStylebonus);
							GUI.Label (new Rect (440, 356, 50, 50), "This Item", PopUpStylebonus);
						}
						// The Spanish and Portuguese branches never set fontSize, so they use
						// whatever size the shared style last had. After a Spanish player opens
						// the exit popup, which sets 25, these labels also draw at 25.
						if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
							GUI.Label (new Rect (455, 291, 50, 50), "Qué quieres comprar", PopUpStylebonus);
							GUI.Label (new Rect (440, 356, 50, 50), "este artIculo", PopUpStylebonus);
						}

						if (PlayerPrefs.GetInt ("Portugues") == 1) {
							GUI.Label (new Rect (455, 291, 50, 50), "você quer comprar", PopUpStylebonus);
							GUI.Label (new Rect (440, 356, 50, 50), "este item", PopUpStylebonus);

						}

						
						// The size is dropped to 30 for the YES/NO captions, and the style keeps
						// 30 afterwards. On the next pass the message lines above set it back to
						// 39 first.
						if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1|| PlayerPrefs.GetInt ("Russian") == 1) {
							PopUpStylebonus.fontSize = 30;
							GUI.Label (new Rect (338, 428, 50, 50), "YES", PopUpStylebonus);
							GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
						}

						if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
							GUI.Label (new Rect (338, 428, 50, 50), "SI", PopUpStylebonus);
							GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
						}

						if (PlayerPrefs.GetInt ("Portugues") == 1) {
							GUI.Label (new Rect (338, 428, 50, 50), "SIM", PopUpStylebonus);
							GUI.Label (new Rect (582, 430, 50, 50), "NÃO", PopUpStylebonus);
						}

				}



                        /******* Buy9Purchase *********/

                        if (Buy9Purchase) {
                             // Same popup as Buy2Purchase, drawn at the same rects. If more than
                             // one purchase flag were set at once, their popups would draw over
                             // each other in this order.
                             GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = false;
                             GUI.Label(new Rect(210,243, 540,307), "", Buy2base);

                             // Charges the same 5000 coins as the other bonuses and logs its own
                             // event text.
                             if (GUI.Button (new Rect (287, 428, 159, 47), "", yesstyle)) {

                                 StartSession();
                                 StartSession();
                                    FlurryAndroid.logEvent("15% shield effectiveness");
                                    EndSession (); 
                                        GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
                                                       int TotalSilverCoinBalance = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
                                                       TotalSilverCoinBalance=TotalSilverCoinBalance-5000;
                                                       PlayerPrefs.SetInt("TotalSilverCoinBalance",TotalSilverCoinBalance);
                                                       
                                                        GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=TotalSilverCoinBalance.ToString();

                                 // Records the bonus behind the Buy9 board as Bonus2Flag and
                                 // Buy2bhonus (see the mapping at the Buy2 branch).
                                 Bonus2Flag = true;
                                                        GameObject.Find("Buy9").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D; ;
                                                        // The key is stored only after the balance and
                                                        // texture have been updated in the lines above.
                                                        PlayerPrefs.SetInt ("Buy2bhonus", 1);

                                  Buy9Purchase = false;
                             }

                             if (GUI.Button (new Rect (528, 428, 159, 47), "", nostyle)) {
                                 Buy9Purchase = false;
                                 GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
                             }
                             if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
                                 PopUpStylebonus.fontSize = 39;
                                 GUI.Label (new Rect (455, 291, 50, 50), "Do you want to buy", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "This Item", PopUpStylebonus);
                             }
                             if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                 GUI.Label (new Rect (455, 291, 50, 50), "Qué quieres comprar", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "este artIculo", PopUpStylebonus);
                             }

                             if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                 GUI.Label (new Rect (455, 291, 50, 50), "você quer comprar", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "este item", PopUpStylebonus);

                             }
                             if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1|| PlayerPrefs.GetInt ("Russian") == 1) {
                                 PopUpStylebonus.fontSize = 30;
                                 GUI.Label (new Rect (338, 428, 50, 50), "YES", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                             }

                             if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                 GUI.Label (new Rect (338, 428, 50, 50), "SI", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                             }

                             if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                 GUI.Label (new Rect (338, 428, 50, 50), "SIM", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NÃO", PopUpStylebonus);
                             }

                         }


                        /********Buy3Purchase  *******/
                        if (Buy3Purchase) {
                             // Confirmation popup for the Buy3 board, with the same layout, charge
                             // and cancel behaviour as the ones above.
                             GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = false;
                             GUI.Label(new Rect(210,243, 540,307), "", Buy2base);

                             if (GUI.Button (new Rect (287, 428, 159, 47), "", yesstyle)) {
                                 StartSession();
                                    FlurryAndroid.logEvent("15% health effectiveness");
                                    EndSession ();
                                    GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;



    int TotalSilverCoinBalance = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
    TotalSilverCoinBalance=TotalSilverCoinBalance-5000;

    PlayerPrefs.SetInt("TotalSilverCoinBalance",TotalSilverCoinBalance);
   GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=TotalSilverCoinBalance.ToString();

     // Buy3 keeps matching numbers: Bonus3Flag and Buy3bhonus.
     Bonus3Flag = true;
    GameObject.Find("Buy3").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D; ;
    PlayerPrefs.SetInt ("Buy3bhonus", 1);
                                 
   

                                    Buy3Purchase = false;

                                  

                             }
                             if (GUI.Button (new Rect (528, 428, 159, 47), "", nostyle)) {
                                 Buy3Purchase = false;
                                 GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
                             }
                             if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
                                 PopUpStylebonus.fontSize = 39;
                                 GUI.Label (new Rect (455, 291, 50, 50), "Do you want to buy", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "This Item", PopUpStylebonus);
                             }
                             if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                 GUI.Label (new Rect (455, 291, 50, 50), "Qué quieres comprar", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "este artIculo", PopUpStylebonus);
                             }
                             if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                 GUI.Label (new Rect (455, 291, 50, 50), "você quer comprar", PopUpStylebonus);
                                 GUI.Label (new Rect (440, 356, 50, 50), "este item", PopUpStylebonus);

                             }
                             if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1|| PlayerPrefs.GetInt ("Russian") == 1) {
                                 PopUpStylebonus.fontSize = 30;
                                 GUI.Label (new Rect (338, 428, 50, 50), "YES", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                             }

                             if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                 GUI.Label (new Rect (338, 428, 50, 50), "SI", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                             }

                             if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                 GUI.Label (new Rect (338, 428, 50, 50), "SIM", PopUpStylebonus);
                                 GUI.Label (new Rect (582, 430, 50, 50), "NÃO", PopUpStylebonus);
                             }

                         }


                        /************Buy1Purchase *************/
                        if (Buy1Purchase) {
                            // Confirmation popup for the Buy1 board, using the same layout and
                            // 5000-coin charge.
                            GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = false;
                            GUI.Label(new Rect(210,243, 540,307), "", Buy2base);

                            if (GUI.Button (new Rect (287, 428, 159, 47), "", yesstyle)) {
                                StartSession();
                                    FlurryAndroid.logEvent("Reduce heal-time");
                                    EndSession();
                                    GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;



    int TotalSilverCoinBalance = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
    TotalSilverCoinBalance=TotalSilverCoinBalance-5000;
  
    PlayerPrefs.SetInt("TotalSilverCoinBalance",TotalSilverCoinBalance);
    GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=TotalSilverCoinBalance.ToString();

     // The Buy1 board stores its purchase under Bonus4Flag and Buy4bhonus.
     Bonus4Flag = true;
    GameObject.Find("Buy1").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D; ;
    PlayerPrefs.SetInt ("Buy4bhonus", 1);

                               
                                     Buy1Purchase = false;

                               

                            }
                            if (GUI.Button (new Rect (528, 428, 159, 47), "", nostyle)) {
                                Buy1Purchase = false;
                                GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
                            }

                            if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
                                PopUpStylebonus.fontSize = 39;
                                GUI.Label (new Rect (455, 291, 50, 50), "Do you want to buy", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "This Item", PopUpStylebonus);
                            }
                            if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                GUI.Label (new Rect (455, 291, 50, 50), "Qué quieres comprar", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "este artIculo", PopUpStylebonus);
                            }
                            if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                GUI.Label (new Rect (455, 291, 50, 50), "você quer comprar", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "este item", PopUpStylebonus);

                            }
                            if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1|| PlayerPrefs.GetInt ("Russian") == 1) {
                                PopUpStylebonus.fontSize = 30;
                                GUI.Label (new Rect (338, 428, 50, 50), "YES", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                            }

                            if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                GUI.Label (new Rect (338, 428, 50, 50), "SI", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                            }

                            if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                GUI.Label (new Rect (338, 428, 50, 50), "SIM", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NÃO", PopUpStylebonus);
                            }

                        }


                        /*********** Buy6Purchase ************/
                        if (Buy6Purchase) {
                            // Confirmation popup for the Buy6 board, which sets the fifth bonus.
                            GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = false;
                            GUI.Label(new Rect(210,243, 540,307), "", Buy2base);

                            if (GUI.Button (new Rect (287, 428, 159, 47), "", yesstyle)) {
                                StartSession();
                                    FlurryAndroid.logEvent("Reduce cost of all apparels");
                                    EndSession();
                                    GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;


    int TotalSilverCoinBalance = PlayerPrefs.GetInt ("TotalSilverCoinBalance");
    TotalSilverCoinBalance=TotalSilverCoinBalance-5000;

    PlayerPrefs.SetInt("TotalSilverCoinBalance",TotalSilverCoinBalance);
    GameObject.Find("MainCoinBal").GetComponent<TextMesh>().text=TotalSilverCoinBalance.ToString();

     // The Buy6 board stores its purchase under Bonus5Flag and Buy5bhonus.
     Bonus5Flag = true;
    GameObject.Find("Buy6").renderer.material.mainTexture = Resources.Load("Texture/StoreMenu/Store7July/Buy_Press") as Texture2D; ;

    PlayerPrefs.SetInt ("Buy5bhonus", 1);

    

                                    Buy6Purchase = false;

                              

                            }
                            if (GUI.Button (new Rect (528, 428, 159, 47), "", nostyle)) {
                                Buy6Purchase = false;
                                GameObject.Find("SwipeControl2").GetComponent<Example3DBonus>().enabled = true;
                            }
                            if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1) {
                                PopUpStylebonus.fontSize = 39;
                                GUI.Label (new Rect (455, 291, 50, 50), "Do you want to buy", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "This Item", PopUpStylebonus);
                            }
                            if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                GUI.Label (new Rect (455, 291, 50, 50), "Qué quieres comprar", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "este artIculo", PopUpStylebonus);
                            }
                            if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                GUI.Label (new Rect (455, 291, 50, 50), "você quer comprar", PopUpStylebonus);
                                GUI.Label (new Rect (440, 356, 50, 50), "este item", PopUpStylebonus);

                            }
                            if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1|| PlayerPrefs.GetInt ("Russian") == 1) {
                                PopUpStylebonus.fontSize = 30;
                                GUI.Label (new Rect (338, 428, 50, 50), "YES", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                            }

                            if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
                                GUI.Label (new Rect (338, 428, 50, 50), "SI", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NO", PopUpStylebonus);
                            }

                            if (PlayerPrefs.GetInt ("Portugues") == 1) {
                                GUI.Label (new Rect (338, 428, 50, 50), "SIM", PopUpStylebonus);
                                GUI.Label (new Rect (582, 430, 50, 50), "NÃO", PopUpStylebonus);
                            }

                        }


				// Credits scroll upward inside a clipped group, moving one unit per OnGUI call.
				if (CreditboardStart == true) {

						// ypos runs from 342 down to -1587. At -1587 the bottom of the 1587-tall
						// credits image (ypos + 1587) reaches the group's top edge, and the next
						// call resets it to 342. One full loop therefore takes 1929 calls.
						if (ypos >= -1586) {
				
								ypos--;
						}
			else{

				// Restarts the roll from just inside the bottom of the 400-tall group.
				ypos = 342;
			}
			// BeginGroup clips to 590x400 at (217, 173) and offsets its children, so the label at
			// x 284 lands at screen x 501. Each BeginGroup must be matched by the EndGroup below.
			GUI.BeginGroup (new Rect(217, 173, 590, 400));
			GUI.Label (new Rect (284, ypos, 280, 1587), "", Creditlist);


			GUI.EndGroup ();
		}
		else{
			// Resetting while credits are closed makes the next opening start from the bottom
			// again.
			ypos = 342;

		}

		// Not-enough-coins popup. Both swipe controllers are looked up with null checks, so it
		// works whether or not either object is in the scene. Both are disabled while the popup is
		// shown.
		if (buy1popup) {

			if (GameObject.Find("SwipeControl1") != null) {
                GameObject.Find("SwipeControl1").GetComponent<Example3DObjects> ().enabled = false;
            }
            if (GameObject.Find("SwipeControl2") != null) {
                GameObject.Find("SwipeControl2").GetComponent<Example3DBonus> ().enabled = false;
            }

			GUI.Label (new Rect (233, 262, 512, 256), "", PopUPStyle);


						// The Buy button is the only way out of this popup. It raises
						// buy1popuptru, closes the popup and re-enables both controllers.
						if (GUI.Button (new Rect (417, 415, 153, 69), "", Buybuttononpop)) {

				buy1popuptru=true;
				buy1popup = false;

                    if (GameObject.Find("SwipeControl1") != null) {
                        GameObject.Find("SwipeControl1").GetComponent<Example3DObjects> ().enabled = true;
                    }

                    if (GameObject.Find("SwipeControl2") != null) {
                        GameObject.Find("SwipeControl2").GetComponent<Example3DBonus> ().enabled = true;
                    }
			}

			// Only English, Spanish and Portuguese texts exist here, and Turkish and Russian share
			// the English strings. The "BUY" caption is drawn over the button rect, which has no
			// text of its own.
			if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1 ) {

				GUI.Label (new Rect (458, 292, 50, 50), "You don't have enough coins to", PopUpStylebonus);
					GUI.Label (new Rect (461, 355, 50, 50), "Make this purchase", PopUpStylebonus);
					GUI.Label (new Rect (464, 424, 50, 50), "BUY", PopUpStylebonus);
			}

			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {

				GUI.Label (new Rect (458, 292, 50, 50), " usted no tiene suficientes monedas", PopUpStylebonus);
					GUI.Label (new Rect (461, 355, 50, 50), "para hacer esta compra", PopUpStylebonus);
					GUI.Label (new Rect (464, 424, 50, 50), "comprar", PopUpStylebonus);
			}

			if (PlayerPrefs.GetInt ("Portugues") == 1) {
				GUI.Label (new Rect (458, 292, 50, 50), "você não tem moedas suficientes para", PopUpStylebonus);
					GUI.Label (new Rect (461, 355, 50, 50), "fazer esta compra", PopUpStylebonus);
					GUI.Label (new Rect (464, 424, 50, 50), "comprar", PopUpStylebonus);

			}

		}



		// Exit confirmation. The right button ends the game and the left one closes the popup.
		if (exitPopup) {
			GUI.DrawTexture (new Rect (220, 183, 540, 307), texExitBG);
			

			// This button sits on the right (x 500), under the "End game" caption. The left one at
			// x 251 sits under "Play on".
			if (GUI.Button (new Rect (500, 358, 227, 82), "", yesBtnStyle)) {
				exitPopup = false;
				// Deactivates the main camera before asking the app to quit. Application.Quit is
				// ignored inside the Unity Editor, so there only the camera goes off.
				GameObject.Find ("Main Camera").SetActive (false);
				Application.Quit ();
			}

			if (GUI.Button (new Rect (251, 358, 227, 82), "", NoBtnStyle)) {
				exitPopup = false;
			}

			// No fontSize is set for English, so these labels use whatever size the shared style
			// was left at by the last popup drawn.
			if (PlayerPrefs.GetInt ("EnglishLang") == 1 || PlayerPrefs.GetInt ("Turkish") == 1 || PlayerPrefs.GetInt ("Russian") == 1 )  {

				GUI.Label (new Rect (426, 209, 100, 100), "Do you want to Quit", PopUpStylebonus);
						GUI.Label (new Rect (419, 263, 100, 100), "the game?", PopUpStylebonus);

						GUI.Label (new Rect (303, 350, 100, 100), "Play on", PopUpStylebonus);

						GUI.Label (new Rect (561, 350, 100, 100), "End game", PopUpStylebonus);
			}

			if (PlayerPrefs.GetInt ("SpanishLang") == 1) {

						GUI.Label (new Rect (430, 209, 100, 100), "Qué quieres salir", PopUpStylebonus);

						GUI.Label (new Rect (437, 258, 100, 100), "del juego?", PopUpStylebonus);
						// Sets the shared style to 25 for the two-line caption. The value persists
						// and changes later Spanish labels drawn with PopUpStylebonus, including
						// the purchase popups.
						PopUpStylebonus.fontSize = 25;
						GUI.Label (new Rect (304, 349, 100, 100), "jugar en", PopUpStylebonus);

						GUI.Label (new Rect (561, 335, 100, 100), "final del", PopUpStylebonus);
						GUI.Label (new Rect (562, 361, 100, 100), "juego", PopUpStylebonus);

			}

			if (PlayerPrefs.GetInt ("Portugues") == 1) {
						GUI.Label (new Rect (428, 218, 100, 100), "que você quer sair", PopUpStylebonus);

						GUI.Label (new Rect (439, 267, 100, 100), "do jogo ? ", PopUpStylebonus);

						GUI.Label (new Rect (302, 350, 100, 100), "jogar em", PopUpStylebonus);

						GUI.Label (new Rect (552, 350, 100, 100), "jogo final", PopUpStylebonus);
					}



				}

		// Update prompt from the version check. Update accepts it; a normal update can also be put
		// off, a forced one cannot.
		if (uistate != UiState.BLANK && !isUpdate) {
			// Drawn after the exit popup and at the same rects, so it covers that popup when both
			// are active.
			GUI.DrawTexture (new Rect (220, 183, 540, 307), UpdateBG);
			if (GUI.Button (new Rect (500, 358, 227, 82), "", UpdateStyle)) {
				isUpdate = true;
			}
			// The && short-circuits, so the Later button is neither drawn nor clickable unless the
			// state is NORMALUPDATE. Choosing it clears the state and hides the prompt.
			if (uistate == UiState.NORMALUPDATE && GUI.Button (new Rect (251, 358, 227, 82), "", exitBtnstyle)) {
				uistate = UiState.BLANK;
			}
		}
		// Loading screen: a random tip, a localised caption and a green bar that grows until the
		// LevelSelection scene is loaded.
		if (LoadingFlag) {
						// Only guards the Instantiate, so BullAtLoad is spawned once even though
						// this block runs many times per frame.
						if (!Only) {
								Instantiate (BullAtLoad);
								Only = true;
						}
						GUI.Label (new Rect (0, 0, 980, 640), "", LoadingBase);

						// question is indexed by num, which is set elsewhere and must be within
						// the array's bounds.
						GUI.Label (new Rect (460, 230, 50, 50), question [num].ToString (), textstyle);

						GUI.Label (new Rect (321, 512, 313, 44), "", LoadBar);

						if (PlayerPrefs.GetInt ("EnglishLang") == 1) {
				
								GUI.Label (new Rect (471, 560, 50, 50), "Loading. . .", LoadingName);
						}
						if (PlayerPrefs.GetInt ("SpanishLang") == 1) {

								GUI.Label (new Rect (471, 560, 50, 50), "CARGA. . .", LoadingName);
						}
			
						if (PlayerPrefs.GetInt ("Portugues") == 1) {
								GUI.Label (new Rect (471, 560, 50, 50), "CARREGAMENTO. . .", LoadingName);
						}

						if (PlayerPrefs.GetInt ("Turkish") == 1) {

								GUI.Label (new Rect (471, 560, 50, 50), "YÜKLENİYOR. . .", LoadingName);
						}

						if (PlayerPrefs.GetInt ("Russian") == 1) {

				GUI.Label (new Rect(471,560,50,50),"загрузке. . .",LoadingName);
			}

						// The bar grows one unit per OnGUI call, so loading time depends on how
						// many GUI events arrive, not on the clock or on real progress.
						if (x < 285) {
								x++;
						}

						// Once x reaches 285 it is held there, and LoadLevel is requested again on
						// every later call for as long as LoadingFlag stays set.
						if (x >= 285) {
								x = 285;
							
								Application.LoadLevel ("LevelSelection");

								

								
							
						}

						// The green fill is drawn last at width x over the LoadBar frame, so x =
						// 285 fills the bar completely.
						GUI.Label (new Rect (334, 526, x, 17), "", LoadBarGreen);

				}
			
			// On every pass the active language re-skins the 3D menu: the title texture, the one
			// visible name board and the four sign textures. If none of the five keys is 1, for
			// example before any language has been chosen, the scene keeps the textures it already
			// has.
			if (PlayerPrefs.GetInt ("EnglishLang") == 1) {
			
			
						GameObject.Find ("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load ("BullFightText/Text_Bull") as Texture2D;
						// The achievements title is hidden while loading so it does not draw over
						// the loading screen.
						if (showachievment && !LoadingFlag) {
								instructiontextstyle.fontSize = 42;
								GUI.Label (new Rect (302, 95, 500, 500), "Achievements", instructiontextstyle);
						}

						// Each language block enables its own name board and disables the other
						// four, so exactly one board renders. Find with a slash-separated path
						// looks for a child under a parent with that name.
						GameObject.Find ("NameBoards/BulllFighterText").renderer.enabled = true;
						GameObject.Find ("NameBoards/Portuguese").renderer.enabled = false;
						GameObject.Find ("NameBoards/Spanish").renderer.enabled = false;
						GameObject.Find ("NameBoards/Russian").renderer.enabled = false;
						GameObject.Find ("NameBoards/Turkey").renderer.enabled = false;
						GameObject.Find ("Menu_Signs/Achievements").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen") as Texture2D;
						GameObject.Find ("Menu_Signs/Credits").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen") as Texture2D;
						GameObject.Find ("Menu_Signs/PlayGame").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen") as Texture2D;
						GameObject.Find ("Menu_Signs/Store").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen") as Texture2D;

				}
				// Spanish uses its own title texture and a shared Spanish texture for all four
				// menu signs.
				if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
			

						GameObject.Find ("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load ("BullFightText/Text_Bull_Spanish") as Texture2D;
						if (showachievment && !LoadingFlag) {
								instructiontextstyle.fontSize = 42;
								GUI.Label (new Rect (397, 95, 500, 500), "LOGROS", instructiontextstyle);
						}



						GameObject.Find ("NameBoards/BulllFighterText").renderer.enabled = false;
						GameObject.Find ("NameBoards/Portuguese").renderer.enabled = false;
						GameObject.Find ("NameBoards/Russian").renderer.enabled = false;
						GameObject.Find ("NameBoards/Spanish").renderer.enabled = true;
						GameObject.Find ("NameBoards/Turkey").renderer.enabled = false;

				GameObject.Find ("Menu_Signs/Achievements").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen_Spanish") as Texture2D;
				GameObject.Find ("Menu_Signs/Credits").renderer.material.mainTexture =Resources.Load("Board/MenuScreen_Spanish") as Texture2D;
				GameObject.Find ("Menu_Signs/PlayGame").renderer.material.mainTexture = Resources.Load("Board/MenuScreen_Spanish") as Texture2D;
				GameObject.Find ("Menu_Signs/Store").renderer.material.mainTexture =Resources.Load("Board/MenuScreen_Spanish") as Texture2D;
		
		}
				// The Portuguese branch does not set fontSize, so its title uses whatever size
				// instructiontextstyle last had, often the 42 set by another branch or by an
				// earlier pass.
				if (PlayerPrefs.GetInt ("Portugues") == 1) {
				


				GameObject.Find ("Bull_Fighter_Text").renderer.material.mainTexture = Resources.Load ("BullFightText/Text_Bull_Portugese") as Texture2D;
				// Same gating as the other branches: the title shows only on the achievements view
				// and never over the loading screen.
				if (showachievment && !LoadingFlag) {
					GUI.Label (new Rect (336, 95, 500, 500), "REALIZAÇÕES", instructiontextstyle);
				}



				GameObject.Find ("NameBoards/BulllFighterText").renderer.enabled = false;
				GameObject.Find ("NameBoards/Portuguese").renderer.enabled = true;
				GameObject.Find ("NameBoards/Spanish").renderer.enabled = false;
				GameObject.Find ("NameBoards/Russian").renderer.enabled = false;
				GameObject.Find ("NameBoards/Turkey").renderer.enabled = false;

				GameObject.Find ("Menu_Signs/Achievements").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen_portuguese") as Texture2D;
				GameObject.Find ("Menu_Signs/Credits").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen_portuguese") as Texture2D;
				GameObject.Find ("Menu_Signs/PlayGame").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen_portuguese") as Texture2D;
				GameObject.Find ("Menu_Signs/Store").renderer.material.mainTexture = Resources.Load ("Board/MenuScreen_portuguese") as Texture2D;
						}
			// The Turkish and Russian branches leave Bull_Fighter_Text untouched, so it keeps
			// whichever texture was last assigned to it.
			if (PlayerPrefs.GetInt ("Turkish") == 1) {


						if (showachievment && !LoadingFlag) {
								instructiontextstyle.fontSize = 42;
								GUI.Label (new Rect (400, 95, 500, 500), "BAŞARILAR", instructiontextstyle);
						}
						
						GameObject.Find ("NameBoards/BulllFighterText").renderer.enabled = false;
						GameObject.Find ("NameBoards/Portuguese").renderer.enabled = false;
						GameObject.Find ("NameBoards/Spanish").renderer.enabled = false;
						GameObject.Find ("NameBoards/Russian").renderer.enabled = false;
						GameObject.Find ("NameBoards/Turkey").renderer.enabled = true;
						
						GameObject.Find ("Menu_Signs/Achievements").renderer.material.mainTexture = Resources.Load ("Board/PlayGame_Turkey") as Texture2D;
						GameObject.Find ("Menu_Signs/Credits").renderer.material.mainTexture = Resources.Load ("Board/PlayGame_Turkey") as Texture2D;
						GameObject.Find ("Menu_Signs/PlayGame").renderer.material.mainTexture = Resources.Load ("Board/PlayGame_Turkey") as Texture2D;
						GameObject.Find ("Menu_Signs/Store").renderer.material.mainTexture = Resources.Load ("Board/PlayGame_Turkey") as Texture2D;
				}



				// Russian uses the PlayGame_Russia texture for all four signs, the same way
				// Turkish uses PlayGame_Turkey.
				if (PlayerPrefs.GetInt ("Russian") == 1) {
			
			
			
			
						if (showachievment && !LoadingFlag) {
								instructiontextstyle.fontSize = 42;
								GUI.Label (new Rect (319, 95, 500, 500), "ДОСТИЖЕНИЯ", instructiontextstyle);
						}
			
						GameObject.Find ("NameBoards/BulllFighterText").renderer.enabled = false;
						GameObject.Find ("NameBoards/Portuguese").renderer.enabled = false;
						GameObject.Find ("NameBoards/Spanish").renderer.enabled = false;
						GameObject.Find ("NameBoards/Turkey").renderer.enabled = false;
						GameObject.Find ("NameBoards/Russian").renderer.enabled = true;
			GameObject.Find("Menu_Signs/Achievements").renderer.material.mainTexture = Resources.Load("Board/PlayGame_Russia") as Texture2D;
			GameObject.Find("Menu_Signs/Credits").renderer.material.mainTexture = Resources.Load("Board/PlayGame_Russia") as Texture2D;
			GameObject.Find("Menu_Signs/PlayGame").renderer.material.mainTexture =Resources.Load("Board/PlayGame_Russia") as Texture2D;
			GameObject.Find("Menu_Signs/Store").renderer.material.mainTexture = Resources.Load("Board/PlayGame_Russia") as Texture2D;
			
		}



		// In these keys, SoundVal 1 means sound on (MusicFlag false), and 0 means muted (MusicFlag
		// true = mute). Awake writes 1 when the key is missing, so sound is on by default.
		if (PlayerPrefs.GetInt ("SoundVal") == 1) {
			MusicFlag = false;
					
				}
		if (PlayerPrefs.GetInt ("SoundVal") == 0) {
			MusicFlag = true;
					
				}
				// The Setting and Help corner buttons appear only when no loading screen, exit
				// popup, achievements, credits, store or language chooser is active, and only
				// after the start texture has been shown.
				if (!LoadingFlag && !exitPopup && !achieFlag && !creditFlag && !storeFlag && !StartlanguageFlag && DontDestroy.IsstartTexture) {


						// Opening settings logs an event, plays the click sound and pre-selects
						// the radio row for the stored language.
						if (GUI.Button (new Rect (0, 0, 62, 56), "", Setting)) {
								StartSession();
								FlurryAndroid.logEvent("Setting");
								EndSession();
								GameObject.Find("ButtonSound").GetComponent<AudioSource>().audio.clip =  Resources.Load("Sounds/button 02") as AudioClip;
								GameObject.Find("ButtonSound").audio.Play();

								Debug.Log (PlayerPrefs.GetInt ("currentIndex"));
								// A missing currentIndex key reads as 0, which selects English.
								// The stored index must be less than buttonList.Length, or the
								// lookup below throws.
								resetOtherButtons (PlayerPrefs.GetInt ("currentIndex"));

				

								// Marks the stored language as selected, so the settings radio
								// loop starts from the saved choice rather than from the last
								// on-screen pick.
								toggleBtn = buttonList [PlayerPrefs.GetInt ("currentIndex")];
								toggleBtn.isSelected = true;
								Settingflag = true;


								HelpFlag = false;
								InstructionFlag = false;
						}
				
						// Opens help and closes settings. InstructionFlag is left as it is.
						if (GUI.Button (new Rect (896, 0, 62, 56), "", Helpbutton)) {
								GameObject.Find("ButtonSound").GetComponent<AudioSource>().audio.clip =  Resources.Load("Sounds/button 02") as AudioClip;
								GameObject.Find("ButtonSound").audio.Play();
								HelpFlag = true;
								Settingflag = false;
						}
				}

				// The help panel; its text depends on the control mode and the language.
				if (HelpFlag) {
					// insreuctionback is cleared at the start of every help pass, so the back
					// arrow from instructions acts for a single pass only.
					insreuctionback = false;
						// SwipeFlag, set by the settings slider, chooses between the swipe and tap
						// artwork and text.
						if (SwipeFlag) {

								GUI.Label (new Rect (81, 89, 800, 500), "", helpbase);
								if (PlayerPrefs.GetInt ("EnglishLang") == 1 ) {

									GUI.Label (new Rect (424, 110, 800, 500), "HELP", helptextstyle);
									TextStyle1.fontSize = 23;
										GUI.Label (new Rect (239, 471, 100, 100), "SWIPE RIGHT/LEFT TO EVADE\nBULL'S CHARGE AND TAP\nANYWHERE TO RUN", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "COLLECT LANCES FROM\n BARRELS AND PIERCE\nTHE CHARGING BULL", TextStyle1);


								} else if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
									TextStyle1.fontSize = 18;
									GUI.Label (new Rect (405, 110, 800, 500), "AYUDA", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), "Swipe derecha / izquierda para \n evadir la carga de toro y toque\nen cualquier lugar de correr", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "RECOGER LANZAS DE BARRILES \nY PERFORA  EL TORO", TextStyle1);

								}  else if (PlayerPrefs.GetInt ("Portugues") == 1) {
									TextStyle1.fontSize = 18;
									GUI.Label (new Rect (405, 110, 800, 500), "Ajuda", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), "Deslize para a direita/para a esquerda para\nfugir carga touro e toque em qualquer \nlugar para ser executado", TextStyle1);	
										GUI.Label (new Rect (625, 471, 100, 100), "COLETAR LANÇAS DE BARRIS E\nPIERCE O CARREGAMENTO DO TOURO", TextStyle1);

								}
								// Turkish and Russian are separate ifs rather than part of the
								// else-if chain above. Because the language keys are exclusive,
								// the result is the same.
								if (PlayerPrefs.GetInt ("Turkish") == 1) {

									GUI.Label (new Rect (390, 110, 800, 500), "YARDIM", helptextstyle);
									TextStyle1.fontSize = 23;
										GUI.Label (new Rect (239, 471, 100, 100), "Boğanın şarj kaçınmak için\n sağ / sol tokatlamak ve çalıştırmak\niçin herhangi bir yere dokunun", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "Varil mızrak toplayın\nve şarj boğa delmek", TextStyle1);
										
								} if (PlayerPrefs.GetInt ("Russian") == 1) {
									
									GUI.Label (new Rect (317, 110, 800, 500), "ПОМОЩЬ", helptextstyle);
									TextStyle1.fontSize = 23;
									GUI.Label (new Rect (239, 471, 100, 100), "Проведите стрелка вправо / влево,\n чтобы уклониться от атаки быка и \n  нажимайте на кнопку,чтобы запустить", TextStyle1);
									GUI.Label (new Rect (625, 471, 100, 100), "Сбор копья из бочек и Пирс быку", TextStyle1);
									
								}

						} else {

								GUI.Label (new Rect (81, 89, 800, 500), "", helpbase1);
								if (PlayerPrefs.GetInt ("EnglishLang") == 1 ) {

									GUI.Label (new Rect (405, 110, 800, 500), "HELP", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), "TAP RIGHT/LEFT ARROW TO\nEVADE BULL'S CHARGEAND TAP\nANYWHERE TO RUN", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "COLLECT LANCES FROM\nBARRELS AND PIERCE\nTHE CHARGING BULL", TextStyle1);
								

									
								} else if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
									TextStyle1.fontSize = 18;
									GUI.Label (new Rect (405, 110, 800, 500), "AYUDA", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), "Pulse la flecha derecha / Flecha \nizquierda para evadir la CARGA \nDELTORO Y Toque en cualquier lugar PARA CORRER", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "RECOGER LANZAS DE BARRILES \nY PERFORA  EL TORO", TextStyle1);

								}  
								else if (PlayerPrefs.GetInt ("Portugues") == 1) {
									GUI.Label (new Rect (405, 110, 800, 500), "Ajuda", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), " TOQUE NA SETA DIREITA/ESQUERDA PARA\nFUGIR CARGA DO TOURO E TOQUE\n EM QUALQUER LUGAR PARA EXECUTAR", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "COLETAR LANÇAS DE BARRIS E\nPIERCE O CARREGAMENTO DO TOURO", TextStyle1);
								

								} else if (PlayerPrefs.GetInt ("Turkish") == 1) {
									GUI.Label (new Rect (390, 110, 800, 500), "YARDIM", helptextstyle);
										GUI.Label (new Rect (239, 471, 100, 100), " SAĞ/SOL OKUNA TIKLAYARAK\n BOĞANIN SALDIRISINDAN KURTUL\n VE HERHANGİ BİR YERE TIKLAYARAK KOŞ", TextStyle1);
										GUI.Label (new Rect (625, 471, 100, 100), "MIZRAKLARI VARİLLERDEN TOPLA \nVE SALDIRAN BOĞAYI DELİP GEÇ.", TextStyle1);
								}

								if (PlayerPrefs.GetInt ("Russian") == 1) {

									GUI.Label (new Rect (317, 110, 800, 500), "ПОМОЩЬ", helptextstyle);
									GUI.Label (new Rect (239, 471, 100, 100), "Нажмите стрелка вправо / влево,\nчтобы уклониться от атаки быка и \n   нажимайте на кнопку, чтобы запустить", TextStyle1);
									GUI.Label (new Rect (625, 471, 100, 100), "Сбор копья из бочек и Пирс быку", TextStyle1);
									
								}
						}
						// The right arrow opens instructions. The instructions block runs later in
						// this same pass and clears HelpFlag there.
						if (GUI.Button (new Rect (538, 97, 35, 60), "", ArrowStyle)) {
								InstructionFlag = true;
						}

						
						// The close button or a pending back key closes help. backKeyPress is
						// consumed here, so the settings block further down never sees the same
						// press.
						if (GUI.Button (new Rect (834, 59, 60, 63), "", CloseButton) ||backKeyPress ) {
							GameObject.Find("ButtonSound").GetComponent<AudioSource>().audio.clip =  Resources.Load("Sounds/button 02") as AudioClip;
							GameObject.Find("ButtonSound").audio.Play();
								HelpFlag = false;
						backKeyPress = false;
						}

				}

				// Clearing HelpFlag here keeps help and instructions from both being shown.
				if (InstructionFlag) {
						HelpFlag = false;

						GUI.Label (new Rect (81, 89, 800, 500), "", InstructionBase);

						if (PlayerPrefs.GetInt ("EnglishLang") == 1) {
				
								GUI.Label (new Rect (333, 113, 800, 500), "INSTRUCTIONS", instructiontextstyle);
								GUI.Label (new Rect (157, 190, 100, 100), "EVADE THE BULL'S  CHARGE RIGHT BEFORE IT\nHITS YOU BY SWIPING OR TAPPING LEFT/RIGHT.", TextStyleInstruction);
						

								GUI.Label (new Rect (152, 265, 100, 100), "AFTER EVADING,YOU WILL HAVE A CHANCE TO RUN\nANYWHERE IN THE ARENA. JUST TAP ANYWHERE TO RUN. ", TextStyleInstruction);
						

								GUI.Label (new Rect (154, 346, 100, 100), "MAKE THE BULL BREAK BARRELS AND PICK UP LANCES\nTHAT EMERGE OUT OF THEM.", TextStyleInstruction);
						

								GUI.Label (new Rect (153, 419, 100, 100), "USE SWIPE OR TAP MECHANIC TO PIERCE EACH LANCE \nAT THE BULL TO EXHAUST ITS STAMINA.", TextStyleInstruction);
						

								GUI.Label (new Rect (155, 495, 100, 100), "YOU WILL CLEAR THE LEVEL WHEN BULL'S STAMINA\nIS COMPLETELY EXHAUSTED.", TextStyleInstruction);
						

								
								
						}

						else if (PlayerPrefs.GetInt ("SpanishLang") == 1) {
						// This sets TextStyle1, the style the help panel uses, not the
						// TextStyleInstruction style of the labels below. The new size shows the
						// next time help is drawn.
						TextStyle1.fontSize = 18;
								GUI.Label (new Rect (333, 113, 800, 500), "INSTRUCCIONES", instructiontextstyle);
						
								
								GUI.Label (new Rect (157, 190, 100, 100), "Deslizar o toque IZQUIERDA / DERECHA PARA EVADIR\nA CARGA  DEL TORO ANTES DE QUE TE GOLPEAR .", TextStyleInstruction);




								GUI.Label (new Rect (152, 265, 100, 100), "Después de evadir, USTED TENDRÁ LA OPORTUNIDAD DE CORRER A\nCUALQUIER PARTE DEL ARENA. Sólo tienes que pulsar EN\nCUALQUIER LUGAR PARA CORRER.", TextStyleInstruction);
						
								
								GUI.Label (new Rect (154, 346, 100, 100), "HAZ EL TORO QUIEBRA LOS BARRILES y recoger\nlas líneas que surgieron de ellos.", TextStyleInstruction);
						
							
								GUI.Label (new Rect (153, 419, 100, 100), "USA Deslizar  o toque para perforar CADA \nLANZA EN EL TORO PARA agotar su resistencia.", TextStyleInstruction);
						

						
								GUI.Label (new Rect (155, 495, 100, 100), " usted despeje el nivel cuando RESISTENCIA DE TORO \nestá completamente agotada.", TextStyleInstruction);

						}

						else if (PlayerPrefs.GetInt ("Portugues") == 1) {
				
								GUI.Label (new Rect (333, 113, 800, 500), " INSTRUÇÕES", instructiontextstyle);
						

								GUI.Label (new Rect (157, 190, 100, 100), "FUGIR CARGA DIREITO DO TOURO ANTES QUE\nVOCÊ BATA POR SWIPING OU TOCANDO ESQUERDA/DIREITA.", TextStyleInstruction);
						


								GUI.Label (new Rect (152, 265, 100, 100), "DEPOIS DE FUGIR, VOCÊ TERÁ A OPORTUNIDADE DE EXECUTAR\nEM QUALQUER LUGAR NA ARENA.BASTA TOCAR\nEM QUALQUER LUGAR PARA CORRER.", TextStyleInstruction);
						

								GUI.Label (new Rect (154, 346, 100, 100), "FAZER A QUEBRA DE TOURO BARRIS E PEGUE LANÇAS\nQUEEMERGEM FORA DELAS.", TextStyleInstruction);
						

								GUI.Label (new Rect (153, 419, 100, 100), "USE MECÂNICO FURTO OU TORNEIRA PARA FURAR CADA LANCENO\nTOURO PARA ESGOTAR SUA STAMINA.", TextStyleInstruction);
						

								GUI.Label (new Rect (155, 495, 100, 100), "VOCÊ LIMPARÁ O NÍVEL QUANDO STAMINA\nDO TOURO ESTÁ COMPLETAMENTE EXAUSTO.", TextStyleInstruction);
						
								

						}
						else if (PlayerPrefs.GetInt ("Turkish") == 1) {
				
								GUI.Label (new Rect (333, 113, 800, 500), " AÇIKLAMALAR", instructiontextstyle);
								GUI.Label (new Rect (157, 190, 100, 100), "KAYDIRARAK VEYA SAĞA/SOLA TIKLAYARAK BOĞANIN SANA\nVURMASINDAN ÖNCE BOĞANIN SALDIRISINDAN KURTUL.", TextStyleInstruction);
								GUI.Label (new Rect (152, 265, 100, 100), " KURTULDUKTAN SONRA, ARENADA İSTEDİĞİN YERE KOŞMA \nŞANSIN OLACAK. KOŞMAK İÇİN HERHANGİ BİR YERE TIKLA.", TextStyleInstruction);
								GUI.Label (new Rect (154, 346, 100, 100), "BOĞAYI VARİLLERDEN KURTAR VE ORTAYA\nÇIKAN MIZRAKLARI TOPLA.", TextStyleInstruction);
								GUI.Label (new Rect (153, 419, 100, 100), "KAYMA VE TIKLAMA MEKANİZMALARINIKULLANARAK VE\n MIZRAKLA BUĞAYI DELİP GEÇEREK KUVVETİNİ BİTİR.", TextStyleInstruction);
								GUI.Label (new Rect (155, 495, 100, 100), "BOĞANIN KUVVETİ TAMAMEN BİTTİĞİNDE\nSEVİYE ATLAYACAKSIN.", TextStyleInstruction);
						}

						else if (PlayerPrefs.GetInt ("Russian") == 1) {
				
								GUI.Label (new Rect (333, 113, 800, 500), "Инструкции", instructiontextstyle);
								GUI.Label (new Rect (157, 190, 100, 100), "уклоняться от атаки быка прямо перед чем он попадает вам,\n проводя или нажатия влево / вправо.", TextStyleInstruction);
								GUI.Label (new Rect (152, 265, 100, 100), "после уклонения, вы будете иметь шанс управлять везде на \nарене.Просто нажмите в любом месте, чтобы бежать.", TextStyleInstruction);
								GUI.Label (new Rect (154, 346, 100, 100), " помочь быка разорвать Бочки и забрать копья,\n которые возникают из них.", TextStyleInstruction);
								GUI.Label (new Rect (153, 419, 100, 100), "использование механизма - Проведите или нажмите, чтобы \nпроколоть  КАЖДЫЙ Лэнс на быка, чтобы исчерпать его\nвыносливость.", TextStyleInstruction);
								GUI.Label (new Rect (155, 495, 100, 100), "Вы будете закончить уровень, когда выносливость\n быка полностью исчерпаны.", TextStyleInstruction);
						}

						

						// The left arrow raises insreuctionback. The block after this one then
						// swaps back to help in the same pass.
						if (GUI.Button (new Rect (280, 97, 35, 60), "", ArrowStyle1)) {
								insreuctionback = true;
						}

						// Closes instructions on the close button or a pending back key, and
						// consumes the key.
						if (GUI.Button (new Rect (834, 59, 60, 63), "", CloseButton) ||backKeyPress ) {
							GameObject.Find("ButtonSound").GetComponent<AudioSource>().audio.clip =  Resources.Load("Sounds/button 02") as AudioClip;
							GameObject.Find("ButtonSound").audio.Play();
								InstructionFlag = false;
						backKeyPress = false;
						}


				}

				// Returns from instructions to help. The flag is cleared again when the help block
				// runs on the next pass.
				if (insreuctionback) {
						HelpFlag = true;

						InstructionFlag = false;

				}

				// Applied every pass, so a SoundVal change made in settings mutes or unmutes all
				// audio on the next call. AudioListener.pause and volume are global, not tied to
				// one source.
				if (MusicFlag) {
					AudioListener.pause = true;
					AudioListener.volume = 0;
				} else {
					AudioListener.pause = false;
					AudioListener.volume = 1;
				}
				
				
				
				
				// Settings panel: sound toggle, control-mode slider, language radios and close
				// button.
				if (Settingflag) {
						


						// Two buttons share the same rect. When muted, the first one turns sound
						// on. The button after the base label always sets SoundVal 0, so when sound
						// is on a single click mutes it.
						if (MusicFlag) {
						// The icon texture is swapped on the shared MusicBox style before either
						// button draws, so both show the current sound state.
						MusicBox.normal.background = Resources.Load ("Texture/settings popup/Mute") as Texture2D;

							if (GUI.Button (new Rect (499, 255, 39, 39), "", MusicBox)) {
								PlayerPrefs.SetInt ("SoundVal", 1);
								sval = PlayerPrefs.GetInt ("SoundVal");
							}
					} else {
						MusicBox.normal.background = Resources.Load ("Texture/settings popup/MusicBox") as Texture2D;
					
					}
						

				// The panel background is drawn after the unmute button and before the mute
				// button, so the mute button paints on top of it.
				GUI.Label (new Rect (263, 117, 500, 501), "", SettingBase);

						
						
						if (GUI.Button (new Rect (499, 255, 39, 39), "", MusicBox)) {
							PlayerPrefs.SetInt ("SoundVal", 0);
							sval = PlayerPrefs.GetInt ("SoundVal");
						}

						

						// The slider snaps to its two ends on every pass. A dragged value of 6.2
						// becomes swipe mode with HVal 10, and 4 becomes tap mode with HVal 0. The
						// slider then jumps to the snapped value on the next call.
						if (hSbarValue <= 5f) {
							SwipeFlag = false;
							PlayerPrefs.SetInt ("HVal", 0);
							TapFlag = true;
		
							hSbarValue = PlayerPrefs.GetInt ("HVal");
						}
						else {
							TapFlag = false;
							SwipeFlag = true;
							PlayerPrefs.SetInt ("HVal", 10);
		
							hSbarValue = PlayerPrefs.GetInt ("HVal");
						}
							// The slider is drawn after snapping, so a drag made during this event
							// is snapped only on the following call.
							hSbarValue = GUI.HorizontalSlider (new Rect (484, 210, 100, 30), hSbarValue, 0, 10f, Scrollbase, Scrollbar);
						
						
						


						// Closing logs the selected language, plays the click sound unless it is
						// already playing, consumes the back key and hides the panel.
						if (GUI.Button (new Rect (729, 102, 60, 63), "", CloseButton) ||backKeyPress ) {
							
							if (currentIndex == 0) {
									StartSession ();
									Debug.Log ("index=" + currentIndex);
									FlurryAndroid.logEvent ("English Language Selected");
									EndSession ();
							}
							
							if (currentIndex == 1) {
									StartSession ();
									Debug.Log ("index=" + currentIndex);
									FlurryAndroid.logEvent ("Spanish Language Selected");
									EndSession ();
							}
							
							
							if (currentIndex == 2) {
									
									StartSession ();
									Debug.Log ("index=" + currentIndex);
									FlurryAndroid.logEvent ("Portuguese Language Selected");
									EndSession ();
							}
							
							if (currentIndex == 3) {
									StartSession ();
									Debug.Log ("index=" + currentIndex);
									FlurryAndroid.logEvent ("Turkish Language Selected");
									EndSession ();
							}
							
							
							if (currentIndex == 4) {
									
									StartSession ();
									Debug.Log ("index=" + currentIndex);
									FlurryAndroid.logEvent ("Russian Language Selected");
									EndSession ();
							}
							// The clip is assigned even when the sound is already playing, but
							// Play is called only when it is not, so a click sound in progress is
							// not restarted.
							GameObject.Find("ButtonSound").GetComponent<AudioSource>().audio.clip =  Resources.Load("Sounds/button 02") as AudioClip;
							if(!GameObject.Find("ButtonSound").audio.isPlaying){
							GameObject.Find("ButtonSound").audio.Play();
							}
							// Reloads the slider from the stored control mode, which always holds
							// the value last snapped to.
							hSbarValue = PlayerPrefs.GetInt ("HVal");
						backKeyPress = false;
						Settingflag = false;
						}

						Debug.Log (buttonList.Length);
						// The settings radio rows sit at x 556, 38 units apart from y 403 (i = 4
						// gives y 555). They follow the same invisible-toggle pattern as the
						// language chooser.
						for (int i = 0; i < buttonList.Length; i++) {
							GUI.DrawTexture (new Rect (556f, (i * 38f) + 403f, 35, 35), Radio1);
								Debug.Log("sssssss");
								toggleBtn = buttonList [i];
								// Only unselected rows get a toggle, so the current language
								// cannot be cleared by clicking it again.
								if (!toggleBtn.isSelected) {
										toggleBtn.isSelected = GUI.Toggle (toggleBtn.position, toggleBtn.isSelected, "", GUIStyle.none);
								}

								// The selected row sets currentIndex and calls resetOtherButtons
								// with it. The last selected row in the list wins.
								if (toggleBtn.isSelected) {
							GUI.DrawTexture (new Rect (556f, (i * 38f) + 403f, 35, 35), Radio2);
										currentIndex = i;
										resetOtherButtons (currentIndex);
										Debug.Log ("currentIndex :" + currentIndex);
								}
						}




						// Writes the language keys on every pass while settings are open, so a
						// radio click takes effect at once. The 3D signs switch on the next pass,
						// because their blocks ran earlier in this one.
						if (currentIndex == 0) {
								PlayerPrefs.SetInt ("EnglishLang", 1);
								PlayerPrefs.SetInt ("SpanishLang", 0);
								PlayerPrefs.SetInt ("Portugues", 0);
								PlayerPrefs.SetInt ("Turkish", 0);
								PlayerPrefs.SetInt ("Russian", 0);
								PlayerPrefs.SetInt ("currentIndex", 0);


						} else if (currentIndex == 1) {
								PlayerPrefs.SetInt ("SpanishLang", 1);
								PlayerPrefs.SetInt ("EnglishLang", 0);
								PlayerPrefs.SetInt ("Portugues", 0);
								PlayerPrefs.SetInt ("Turkish", 0);
								PlayerPrefs.SetInt ("Russian", 0);
								PlayerPrefs.SetInt ("currentIndex", 1);




						} else if (currentIndex == 2) {
								PlayerPrefs.SetInt ("Portugues", 1);
								PlayerPrefs.SetInt ("EnglishLang", 0);
								PlayerPrefs.SetInt ("SpanishLang", 0);
								PlayerPrefs.SetInt ("Russian", 0);
								PlayerPrefs.SetInt ("Turkish", 0);
								PlayerPrefs.SetInt ("currentIndex", 2);


						} else if (currentIndex == 3) {
								PlayerPrefs.SetInt ("Portugues", 0);
								PlayerPrefs.SetInt ("EnglishLang", 0);
								PlayerPrefs.SetInt ("SpanishLang", 0);
								PlayerPrefs.SetInt ("Russian", 0);
								PlayerPrefs.SetInt ("Turkish", 1);
								PlayerPrefs.SetInt ("currentIndex", 3);

						} else if (currentIndex == 4) {
								PlayerPrefs.SetInt ("Portugues", 0);
								PlayerPrefs.SetInt ("EnglishLang", 0);
								PlayerPrefs.SetInt ("SpanishLang", 0);
								PlayerPrefs.SetInt ("Turkish", 0);
								PlayerPrefs.SetInt ("Russian", 1);
								PlayerPrefs.SetInt ("currentIndex", 4);

						}

				}
		}
}
