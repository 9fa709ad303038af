/*
 * Runs the title screen. A key press or play click starts a timed tutorial that fades out the menu
 * and the title music, then starts the gameplay track and sets Base.gameEnd to false to begin a
 * round. The static tutorialDone stops later key presses from starting the tutorial again.
 */
using UnityEngine;

public class Main_Menu : MonoBehaviour {
	
	public GameObject mainmenuWipe;
	public float fadein42;
	public UILabel mainMenu1;
	public UILabel mainMenu2;
	public UISprite mainMenu3;
	public GameObject backgroundMove;
	
	public GameObject Menupartcle1;
	public GameObject Menupartcle2;
	public GameObject Menupartcle3;
	public GameObject Menupartcle4;
	
	public bool playTutorial =false;
	public static float tutorialFloat = 0;
	
	public UILabel mainTutorial1;
	
	public static bool tutorialDone = false;
	
	public UISprite mainmenuGradient;
	
	public GameObject tutorialObject;
	
	
	public bool inMainMenu = true;
	
	public static int mainMenuInt = 0;
	
	public AudioSource titleTrack;
	public AudioSource titleTrack2;
	
	public AudioSource gameplaytrack;
	
	// Use this for initialization
	void Start () 
	{
		mainMenuInt = 0;
		inMainMenu = true;
		mainmenuWipe.renderer.material.SetFloat ("_power", 0f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if (Input.GetKeyDown(KeyCode.Space)|| Input.GetKeyDown(KeyCode.UpArrow))
		{
			if (tutorialDone == false)
			{
			playTutorial = true;
			}
			
		}
		
		
		mainmenuWipe.renderer.material.SetColor("_Colours", Change_Colour_Script.uiColour2);

		
		if (Base.gameEnd == false)
		{
			// While a round runs, the wipe's _power climbs from 0 to 7 over one second, and the
			// menu fades out in half a second because the Lerp factor is fadein42 times 2.
			fadein42 += Time.deltaTime;
			
				mainmenuWipe.renderer.material.SetFloat("_power", Mathf.Lerp(0f, 7f, fadein42));
			mainMenu1.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			mainMenu2.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			mainMenu3.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			backgroundMove.transform.position = new Vector3(0f, -7.1f, 0f);
		
			
		}
		
		if (playTutorial ==true)
		{
			fadein42 += Time.deltaTime;
			
			mainMenu1.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			mainMenu2.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			mainMenu3.alpha = Mathf.Lerp(1f, 0f, fadein42 * 2f);
			
				// Tutorial text fades in over the first second. From 12 to 13 seconds it, the
				// gradient and both title tracks fade out; at 12.5 seconds each is at 0.5.
				mainTutorial1.alpha = Mathf.Lerp(0f, 1f, tutorialFloat * 1f);
			tutorialFloat+= Time.deltaTime;
			if (tutorialFloat >12f)
			{
				
				mainTutorial1.alpha = Mathf.Lerp(1f, 0f, tutorialFloat-12);
				
				mainmenuGradient.alpha = Mathf.Lerp(1f, 0f, tutorialFloat-12);
				
				titleTrack.volume = Mathf.Lerp(1f, 0f, tutorialFloat-12);
				titleTrack2.volume = Mathf.Lerp(1f, 0f, tutorialFloat-12);
				
			}
			
			// If tutorialFloat is already past 13.2 from an earlier run, this block fires on the
			// first frame.
			if (tutorialFloat > 13.2f)
			{
				
				backgroundMove.transform.position = new Vector3(0f, -7.1f, 0f);
				
				gameplaytrack.audio.Play();
				Base.gameEnd = false;
				playTutorial = false;
				tutorialDone = true;
				tutorialObject.SetActive(false);
				mainMenuInt = 1;
				gameObject.transform.position = new Vector3(0f, 100f, 0f);
				Base.replayDelay= 0f;
				Destroy(mainmenuGradient);
				
			}
		}
		
	}
	
	void OnPlayClick()
	{
		
		if (inMainMenu == true)
		{
			Destroy(Menupartcle1);
			Destroy(Menupartcle2);
			Destroy(Menupartcle3);
			Destroy(Menupartcle4);
			
			
			playTutorial = true;
		}
	}
	
	
	
}
