/*
 * Runs one level of a touch-controlled shooter. Each frame it reads touches to aim through
 * FPSController and to fire through GunHanddle, and it draws a HUD scaled from 1024x768 along with
 * the pause, game-over and mission-complete panels. Round state sits in public static flags that
 * Start resets and that Update and OnGUI read and change. Time.timeScale goes to 0 to freeze play
 * and back to 1 before each scene load. When EnemyCounter.enemies reaches zero, Game_Complete
 * raises level_Complete, and the Next button goes through Load_NextLevel to an Un_Lock method that
 * advances the saved level in PlayerPrefs and loads the day or night scene.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Unity adds an FPSController next to this component, and Awake fetches it into FPSmotor.
/// </summary>
[RequireComponent(typeof(FPSController))]
public class FPSInputController : MonoBehaviour {

	private GunHanddle gunHanddle;
	private FPSController FPSmotor;
	
	/// <summary>
	/// Covers the left half of the screen as measured in Start; Update turns its drag into an aim
	/// direction for FPSmotor.
	/// </summary>
	private	TouchScreenVal touchMove;
	private	TouchScreenVal touchAim;
	private TouchScreenVal touchShoot;
	private	TouchScreenVal touchZoom;

	/// <summary>
	/// Static, so it keeps its value across scene loads until Start sets it to 200. Update ends the
	/// round only when it drops strictly below zero: 0 keeps playing and -1 ends it.
	/// </summary>
	public static float health;

	/// <summary>
	/// Index 0 is the idle fire-button image and index 1 the pressed one, so the array needs at
	/// least two entries; btn_GUITexture is also the area hit-tested for firing.
	/// </summary>
	public Texture2D[] btn_Textures;
	public GUITexture btn_GUITexture;
	public string btn_Name;

	public Texture2D health_Bar, bgHealth;

	/// <summary>
	/// Shown in the HUD as score/EnemyCounter.Totalenemies and reset to 0 in Start.
	/// </summary>
	public static int score;

	public static float position;

	public static bool pause;

	/// <summary>
	/// These three flags gate input and decide which panel OnGUI draws. They are static, which is
	/// why Start clears them for every new round.
	/// </summary>
	public static bool game_Over;
	public static bool level_Complete;
	public static bool game_pause;
	/// <summary>
	/// One-shot latch so Game_Complete is started only once after the enemy count reaches zero.
	/// </summary>
	private bool start;


	/// <summary>
	/// Per-axis factor from the 1024x768 layout to the real screen, rebuilt in every OnGUI call.
	/// </summary>
	private Vector3 scale;
	/// <summary>
	/// Set true in Start; aiming, firing and every GUI panel need it.
	/// </summary>
	public static bool startGame;

	public Font font;

	/// <summary>
	/// Set as soon as completion is detected, so the pause button vanishes during the 0.1 s before
	/// level_Complete is raised.
	/// </summary>
	private bool donot_Show;
	/// <summary>
	/// Shared by the game-over panel and Game_Complete, so an interstitial is requested at most
	/// once per round.
	/// </summary>
	private bool show_AD;

	//Menu Style

	public GUIStyle startButton;

    // Infrared Button

    public GUIStyle infraredButton;

	public GUIStyle dis_infraredButton;

	// Zoom Button
	public GUIStyle zoomButton;

    // Switch Button

    public GUIStyle switchButton;

	// Menu Button
	public GUIStyle menuButton;

	// Restart Button
	public GUIStyle restartButton;

	// Resume Button
	public GUIStyle resumeButton;

	// Next Button
	public GUIStyle nextButton;

	// Pause Button

	public GUIStyle pauseButton;

	public  Texture bgStart;

	// GameOver Background

	public Texture bgGameOver;

	// Mission Background

	public Texture bgMissionComplete;

	// Pause Background

	public Texture bgPause;

	//Enemies Hit

	public GameObject enemyScript;

	/// <summary>
	/// Raised by FireOccur 0.2 s after a fire-button press and cleared only by Start.
	/// </summary>
	public static bool emeniesStartAttack;

	// For Enemies Style
	public GUIStyle enemiesStyle;

	// counter Background

	public Texture enemiesBackground;

//	Player Death sound

	public AudioClip playerDeathSound;

   


    /// <summary>
    /// HUD icons picked by the SelectMission preference, values 1 to 6 in order.
    /// </summary>
    public Texture duckTexture,seagullTexture,eagleTexture,owlTexture,pigeonTexture,sparrowTexture;

    public Texture counter_bgTexture;

	/// <summary>
	/// Switched on and off by the infrared button in OnGUI.
	/// </summary>
	public NightVision nightVision;

	/// <summary>
	/// Holds the last value the infrared button wrote to nightVision.enabled and chooses which of
	/// its two styles is drawn.
	/// </summary>
	private bool  activated;

	private bool onceAds;

	/// <summary>
	/// All OnGUI rectangles use this 1024x768 space. On a 2048x1536 screen the scale is 2, so the
	/// pause button at (900,75) draws at (1800,150).
	/// </summary>
	private float originalWidth = 1024f;
	private float originalHeight = 768f;

	/// <summary>
	/// The statics survive Application.LoadLevel, so each restart or next level passes through here
	/// to begin a clean round.
	/// </summary>
	void Start() {

		// Needs an object tagged "ads" in the scene; if none is found, the call on the null result
		// throws.
		GameObject.FindGameObjectWithTag("ads").SendMessage("HideBanner");
		StartCoroutine (ShowAdWhenReady ());
		
		activated = false;
		
		Destroy (GameObject.Find ("Sound"));
		
		emeniesStartAttack = false;
		
		
		health = 200;
		pause = false;
		game_Over = false;
		level_Complete = false;
		game_pause = false;
		
		Application.targetFrameRate = 60;
		

		
		
		
        score=0;
		
		start = true;
		
		position = 3;
		
		startGame = true;
		
		show_AD = true;
		
		donot_Show = false;
		
		// Built once from the current screen size. On 1920x1080, touchMove covers x 0 to 960 over
		// the full height.
		touchMove = new  TouchScreenVal(new Rect (0, 0, Screen.width/2, Screen.height));
		touchAim = new TouchScreenVal(new Rect (Screen.width/2, 0, Screen.width, Screen.height));
		touchZoom = new TouchScreenVal(new Rect (Screen.width - 400, Screen.height-200,200,200));



	}
	
	
	
	/// <summary>
	/// Runs before Start and before the first Update, so both references are set before input is
	/// read.
	/// </summary>
	void Awake (){

		FPSmotor = GetComponent<FPSController>();
		gunHanddle = GetComponent<GunHanddle>();



	}
	/// <summary>
	/// Checks for level end, then death, then handles aim and fire input.
	/// </summary>
	void Update ()
	{
		
		// The start latch stops this from restarting Game_Complete on every frame while the count
		// stays at zero.
		if (start && EnemyCounter.enemies == 0)
		{
			
			StopCoroutine ("Kill");
			donot_Show = true;
			Debug.Log ("Game_Complete");
			StartCoroutine ("Game_Complete");
			start = false;
		}
		
		// The !game_Over guard plays the death sound only once. With timeScale at 0 play freezes,
		// but OnGUI keeps running so the panel buttons still work.
		if (health < 0 && !game_Over)
		{
			PlayerDeathSound ();
			game_Over = true;
			Time.timeScale = 0;
		}
		
		
		if (startGame) 
		{
			
			Vector2 direction = touchMove.OnDragDirection(true); 
			FPSmotor.Aim(direction);
		}
		
		
		if (startGame && Input.touchCount > 0) 
		{
			// Each touch is handled on its own, so two fingers on the fire button make two Shoot
			// calls in one frame.
			foreach (Touch touch in Input.touches)
			{
				
				// Only the first frame of a touch on the button swaps in the pressed image and
				// starts a new FireOccur.
				if (touch.phase == TouchPhase.Began && btn_GUITexture.HitTest(touch.position) && !game_Over && !level_Complete && !game_pause)
				{
					btn_GUITexture.texture = btn_Textures[1];
					StartCoroutine ("FireOccur");
				}
				
				
				// A touch ending anywhere on screen resets the button image, not only one that
				// ends over the button.
				if (touch.phase == TouchPhase.Ended && !game_Over && !level_Complete && !game_pause)
				{
					btn_GUITexture.texture = btn_Textures[0];
				}
				
				// Fires for a touch in any phase while it is over the button, so holding a finger
				// there calls Shoot every frame.
				if (btn_GUITexture.HitTest(touch.position) && !game_Over && !level_Complete && !game_pause)
				{
					gunHanddle.Shoot();
				}
				
			}
		}
		
	}



	
	/// <summary>
	/// Unity calls this when a mouse click is released over this object's collider; on Android and
	/// iOS it does nothing.
	/// </summary>
	void OnMouseUp() 
	{
		if (!IsMobile())
		{
			gunHanddle.Shoot ();
		}
	}
	
	/// <summary>
	/// Unity can call this several times per frame for layout and repaint; GUI.Button reports a
	/// click only on the event that completes it.
	/// </summary>
	void OnGUI() 
	{
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // this in vert scale
		scale.z = 1;
		// Keeps the caller's matrix so it can be restored at the end, leaving other GUI code
		// unscaled.
		Matrix4x4 svMat = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		
		
		
		
		
		
		if (startGame) 
		{
			if (!game_Over && !level_Complete && !game_pause)
			{
				// With no touches at all the button returns to idle, even if an Ended phase was
				// never seen.
				if (Input.touchCount == 0) btn_GUITexture.texture = btn_Textures[0];
				
				// The zoom button is drawn and handled only while gun index 0 is selected.
				if (gunHanddle.GunIndex == 0 && GUI.Button (new Rect (30, 600, 120, 140), string.Empty, zoomButton) )// Zoom Button
				{
					gunHanddle.Zoom ();
					gunHanddle.ZoomAdjust(1);

				}
             
				// The infrared toggle appears only when the "night" preference is exactly 1.
				if(PlayerPrefs.GetInt("night") == 1)
				{
				    if(!game_Over && !level_Complete && !game_pause)
					{
						if (!activated) 
						{
							// While vision is off the disabled-looking style is drawn, and
							// pressing it turns night vision on.
							if(GUI.Button(new Rect(35,450,95,112), string.Empty, dis_infraredButton))
							{
								activated = true;
								nightVision.enabled = activated;
							}
						}
						else
						{
							if(GUI.Button(new Rect(35,450,95,112), string.Empty, infraredButton))
							{
								activated = false;
								nightVision.enabled = activated;
							}

						}



					}

				 
				}
				
			
			}	
			// Drawn on every GUI pass while game_Over holds; the show_AD guard sends the ad
			// messages only once.
			if (game_Over) // Game Over
			{
				if (show_AD)
                {
					StartCoroutine (ShowAdWhenReady ());
					show_AD = false;

					GameObject.FindGameObjectWithTag("ads").SendMessage ("ShowInterstitial");
					GameObject.FindGameObjectWithTag("ads").SendMessage ("RequestBanner");
				}

				// Centred horizontally: x = (1024 - 587) / 2 = 218.5 in layout units.
				GUI.DrawTexture (new Rect ((originalWidth-587)/2, (originalHeight-536)/2, 587, 476), bgGameOver);

				if (GUI.Button (new Rect (410, 330, 199, 68), string.Empty, restartButton) ) 
				{
					GameObject.FindGameObjectWithTag("ads").SendMessage ("HideBanner");
					Application.LoadLevel (Application.loadedLevel);
					// timeScale is engine-wide and carries across scene loads, so it must go back
					// to 1 or the reloaded level would start frozen.
					Time.timeScale = 1;
				}
				
				if (GUI.Button (new Rect (410, 430, 199, 68), string.Empty, menuButton)) 
				{
					Application.LoadLevel ("mainmenu");
					Time.timeScale = 1;
				}
				
			}
			
			// Hidden in every end state and once completion has begun.
			if(!game_Over && !level_Complete && !game_pause && !donot_Show)// Pause Button
			{
				if(GUI.Button(new Rect(900,75,89,100), string.Empty, pauseButton))
				{
					// Freezes scaled time; OnGUI still runs, so the pause panel below stays
					// usable.
					Time.timeScale = 0;
					game_pause = true;
					
					GameObject.FindGameObjectWithTag("ads").SendMessage ("ShowUnityAd");
					GameObject.FindGameObjectWithTag("ads").SendMessage ("RequestBanner");
				}
			}
			
			if (game_pause) // Pause
			{
				GUI.DrawTexture (new Rect ((originalWidth-587)/2, (originalHeight-536)/2, 587, 476), bgPause);
				
				if (GUI.Button (new Rect (410, 280, 199, 68), string.Empty, resumeButton)) // Resume Button
				{
					Time.timeScale = 1;
					game_pause = false;
					GameObject.FindGameObjectWithTag("ads").SendMessage ("HideBanner");
				}
				
				if (GUI.Button (new Rect (410, 380, 199, 68), string.Empty, restartButton)) // Restart Button
				{
					Time.timeScale = 1;
					Application.LoadLevel (Application.loadedLevel);
					
					GameObject.FindGameObjectWithTag("ads").SendMessage ("HideBanner");
				}
				
				
				if (GUI.Button (new Rect (410, 480, 199, 68), string.Empty, menuButton)) // Menu Button
				{
					Application.LoadLevel ("mainmenu");
					Time.timeScale = 1;
				}

			}

			// Clearing game_Over means that if both end states were raised, only the
			// mission-complete panel is drawn from the next GUI pass on.
			if (level_Complete) // Mission Complete
			{
				game_Over = false;
				GUI.DrawTexture (new Rect ((originalWidth-587)/2, (originalHeight-536)/2, 587, 476), bgMissionComplete);
				
				if (GUI.Button (new Rect (410, 280, 199, 68), string.Empty, restartButton)) 
				{
					Time.timeScale = 1;
					Application.LoadLevel (Application.loadedLevel);
				}
				
				if (GUI.Button (new Rect (410, 380, 199, 68), string.Empty, nextButton)) 
				{
					
					Time.timeScale = 1;
					// timeScale is reset first so the next scene does not start frozen.
					Load_NextLevel(); 
				}
				
				if (GUI.Button (new Rect (410, 480, 199, 68), string.Empty, menuButton)) 
				{
					Application.LoadLevel ("mainmenu");
					Time.timeScale = 1;
				}
				
			}
			
		}
		
		
		// The enemy counter is drawn only during active play.
		if (startGame && !game_pause && !game_Over && !level_Complete)
		{
        
            GUI.DrawTexture(new Rect (5,120,300,70), counter_bgTexture);

            // Any SelectMission value outside 1 to 6 draws the background but no icon.
            if (PlayerPrefs.GetInt ("SelectMission") == 1) {
				
                GUI.DrawTexture (new Rect (40, 110, 64, 64), duckTexture);
            } else if (PlayerPrefs.GetInt ("SelectMission") == 2) {

                GUI.DrawTexture (new Rect (40, 110, 100, 100), seagullTexture);
            } else if (PlayerPrefs.GetInt ("SelectMission") == 3) {

                GUI.DrawTexture (new Rect (40, 110, 64, 64), eagleTexture);
            }
            else if (PlayerPrefs.GetInt ("SelectMission") == 4) {

                GUI.DrawTexture (new Rect (40, 100, 64, 64), owlTexture);
            }
            else if (PlayerPrefs.GetInt ("SelectMission") == 5) {

                GUI.DrawTexture (new Rect (40, 110, 64, 64), pigeonTexture);
            }
            else if (PlayerPrefs.GetInt ("SelectMission") == 6) {

                GUI.DrawTexture (new Rect (40, 110, 64, 64), sparrowTexture);
            }

            // For example, score 3 with 10 total enemies reads "3/10".
            GUI.Label (new Rect (150, 125, 80, 80), (score + "/" + EnemyCounter.Totalenemies), enemiesStyle);
			
		}
		
		
		
		GUI.matrix = svMat; // restore matrix
		
	}

	/// <summary>
	/// True only for Android and iOS players; other platforms fire through OnMouseUp.
	/// </summary>
	bool IsMobile(){
		
		if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer)
			return true; 
		return false;
	}

	/// <summary>
	/// Shows an interstitial only if the game-over panel has not already used show_AD this round.
	/// </summary>
	IEnumerator Game_Complete()
	{
		if (show_AD)
		{
			show_AD = false;
			GameObject.FindGameObjectWithTag("ads").SendMessage ("ShowInterstitial");
		}
		
		
		// WaitForSeconds counts scaled time, so the delay ends only while timeScale is above zero.
		yield return new WaitForSeconds (0.1f);
		
		
		level_Complete = true;
		Time.timeScale = 0;
		
	}
	
	/// <summary>
	/// Each fire-button press starts its own copy of this routine, and each copy sets the flag
	/// after its delay.
	/// </summary>
	IEnumerator FireOccur()
	{
		yield return new WaitForSeconds (0.2f);
		emeniesStartAttack = true;
	}
	
	
	/// <summary>
	/// SelectMission 1 to 12 picks the matching Un_Lock method; any other value loads nothing and
	/// leaves the complete panel on screen.
	/// </summary>
	void Load_NextLevel()
	{
		switch (PlayerPrefs.GetInt ("SelectMission")) 
		{
			
		case 1:
		{
			Un_Lock1();
			break;
		}

		case 2:
		{
            Un_Lock2();
		    break;
        }

		case 3:
		{
			Un_Lock3();
			break;
		}

		case 4:
		{
			Un_Lock4();
			break;
		}

		case 5:
		{
			Un_Lock5();
			break;
		}

		case 6:
		{
			Un_Lock6();
			break;
		}

		case 7:
		{
			Un_Lock7();
			break;
		}

		case 8:
		{
			Un_Lock8();
			break;
		}

		case 9:
		{
			Un_Lock9();
			break;
		}

		case 10:
		{
			Un_Lock10();
			break;
		}

		case 11:
		{
			Un_Lock11();
			break;
		}

		case 12:
		{
			Un_Lock12();
			break;
		}







		
		}
		

	}
	
	/// <summary>
	/// Finds the saved SelectLevel in 1 to 12 and advances it. For example, in day mode with
	/// SelectLevel 4 it stores SelectLevel 5, sets Level_1_5 to 1 and loads "Game".
	/// </summary>
	void Un_Lock1()
	{

		// Any "night" value other than 0 takes the night branch, even though the infrared button
		// appears only for 1.
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

						// With SelectLevel 12 it writes 13. With a value outside 1 to 12 nothing
						// is written and no scene loads.
						for (int i = 1; i <=12; i++) {

										if (PlayerPrefs.GetInt ("SelectLevel") == i) 
										{
												PlayerPrefs.SetInt ("SelectLevel", i + 1);
												Debug.Log ("Yai Lo Hogaya.." + " §: Saved :" + (i + 1));
												PlayerPrefs.SetInt ("Level_1_" + (i + 1), 1);
												Application.LoadLevel ("Game");
												break;
										}
                    }
        } 		
			
	   
	   else 
	   {

		for (int i = 1; i <=12; i++) {
			
			if (PlayerPrefs.GetInt ("SelectLevel") == i) 
			{
				PlayerPrefs.SetInt ("SelectLevel", i + 1);
				Debug.Log ("Yai Lo Hogaya.." + " §: Saved :" + (i + 1));
				
				
				// Night progress uses a separate key with an "N" suffix, such as Level_1_5N, and
				// the "Game_N" scene.
				PlayerPrefs.SetInt ("Level_1_" + (i + 1)  + "N", 1);
				Application.LoadLevel ("Game_N");
				break;
			}
        }
        
            }


	}
    
    /// <summary>
    /// Same steps as Un_Lock1, with keys prefixed Level_2_.
    /// </summary>
    void Un_Lock2()
	{

		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) 
			{
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_2_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}


		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_2_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_3_.
	/// </summary>
	void Un_Lock3()
	{

		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) 
			{
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_3_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}

		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_3_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_4_.
	/// </summary>
	void Un_Lock4()
	{

		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_4_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}

		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_4_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_5_.
	/// </summary>
	void Un_Lock5()
	{

		if (PlayerPrefs.GetInt ("night") == 0) 
		{
        for (int i = 1; i <=12; i++) 
		{
            if (PlayerPrefs.GetInt ("SelectLevel") == i) 
			{
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_5_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}

		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_5_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_6_.
	/// </summary>
	void Un_Lock6()
	{

		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_6_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}


		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_6_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_7_.
	/// </summary>
	void Un_Lock7()
	{
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_7_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }

		}

		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_7_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_8_.
	/// </summary>
	void Un_Lock8()
	{
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_8_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}


		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_8_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_9_.
	/// </summary>
	void Un_Lock9()
	{
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_9_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}

		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_9_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_10_.
	/// </summary>
	void Un_Lock10()
	{
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_10_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
	}
		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_10_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_11_.
	/// </summary>
	void Un_Lock11()
	{
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_11_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}
		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_11_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	/// <summary>
	/// Same steps as Un_Lock1, with keys prefixed Level_12_.
	/// </summary>
	void Un_Lock12()
	{
		
		if (PlayerPrefs.GetInt ("night") == 0) 
		{

        for (int i = 1; i <=12; i++) {

            if (PlayerPrefs.GetInt ("SelectLevel") == i) {
                PlayerPrefs.SetInt ("SelectLevel", i + 1);
                Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
                PlayerPrefs.SetInt ("Level_12_" + (i + 1), 1);
                Application.LoadLevel ("Game");
                break;
            }
        }
		}
		else 
		{
			
			for (int i = 1; i <=12; i++) {
				
				if (PlayerPrefs.GetInt ("SelectLevel") == i) 
				{
					PlayerPrefs.SetInt ("SelectLevel", i + 1);
					Debug.Log ("Yai Lo .." + " §: Saved :" + (i + 1));
					
					
					PlayerPrefs.SetInt ("Level_12_" + (i + 1)  + "N", 1);
					Application.LoadLevel ("Game_N");
					break;
				}
			}
			
		}
	}

	
	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so the sound plays unless "FX" has been set
	/// to a non-zero value. It needs an AudioSource on this object.
	/// </summary>
	void PlayerDeathSound()
	{
		if (PlayerPrefs.GetInt ("FX") == 0) 
		{
			GetComponent<AudioSource>().PlayOneShot (playerDeathSound);
		}
	}
	
	


	

	/// <summary>
	/// Waits one frame and then finishes with no other effect.
	/// </summary>
	IEnumerator ShowAdWhenReady () 
	{
		yield return null;
	}
	
}
