/*
 * Opens and closes the settings and stats panels by sliding them with iTween, and opens the Social
 * leaderboard. The static buttonUsed and buttonUsedtimer form a 1.2-second click lock shared with
 * Credits: each click that acts sets the lock, and Update lifts it once Time.time passes the
 * timer. A panel opens only while Base.gameEnd is true and no other menu is open, which
 * Screen_Colour_Change.inMenusBro tracks.
 */
using UnityEngine;


using UnityEngine.SocialPlatforms;

public class UI_Options_Menu : MonoBehaviour 
{
public static bool buttonUsed;
public static float buttonUsedtimer = 1;
	
	

	
    public GameObject optionsobject;
    public GameObject statssobject;
	public GameObject SettingsIcon;
	public GameObject MuteIcon ;
    public GameObject StatsIcon;
	public GameObject GameCenterIcon;
	public float settingTimer;
	public bool settingbool;
	public float statsTimer;
	public bool statsbool;
	public static bool inMenuNShit;

	// Use this for initialization
	void Start () 
	{
		 
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// For example, a click at time 10 sets the timer to 11.2, so clicks are refused until the
		// first frame after 11.2.
		if (buttonUsed == true && buttonUsedtimer < Time.time)
		{
			
			buttonUsed = false;
			buttonUsedtimer = 0;
			
		}
		
		
		  // After a back click the panel keeps sliding for one second; at 1.2 seconds it is placed
		  // at a fixed position, so the two 5-unit moves of each open and close do not build up.
		  if (settingbool)
		{
			settingTimer += Time.deltaTime;
			
			
			if (settingTimer > 1.2f)
			{
				
				optionsobject.transform.position= new Vector3(-55.00467f,0.860796f,0);
					settingTimer =0;
					settingbool = false;
				
				
			}
			
		}
		
		if (statsbool)
		{
			statsTimer += Time.deltaTime;
			
			
			if (statsTimer > 1.2f)
			{
				
				statssobject.transform.position= new Vector3(-45.00082f,0.860796f,0);
					statsTimer =0;
					statsbool = false;
				
				
			}
			
		}
		
	}
	void OnSettingClick()
	{
		
		if (Base.gameEnd == true)
		{
			if (Screen_Colour_Change.inMenusBro == false && buttonUsed == false )
			{
				buttonUsedtimer = Time.time+1.2f;
				buttonUsed = true;
				Screen_Colour_Change.iconsPressed = true;
			Screen_Colour_Change.inMenusBro = true;
				inMenuNShit = true;
				
				settingbool = false;
				
			
				
			iTween.MoveBy(optionsobject, iTween.Hash("x",5f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
			}
		}
	}
	
	
		void OnSettingClickBack()
	{
		// Back clicks skip the Base.gameEnd check but wait while the reset confirmation is
		// showing, which Stats_No ends.
		if (Reset_Stats_Bro.bringInYesAndNo == false && buttonUsed == false )
		{
			buttonUsedtimer = Time.time+1.2f;
			buttonUsed = true;
			Screen_Colour_Change.inMenusBro = false;
			iTween.MoveBy(optionsobject, iTween.Hash("x",5f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
			Screen_Colour_Change.iconsPressedback = true;
				settingbool= true;
				
				inMenuNShit = false;
		}
	}
	
	void OnStatsClick()
	{
		if (Base.gameEnd == true)
		{
			if (Screen_Colour_Change.inMenusBro == false && buttonUsed == false )
			{
			
			Screen_Colour_Change.inMenusBro = true;
				buttonUsed = true;
				
				statsbool = false;
				
				Screen_Colour_Change.iconsPressed = true;
				iTween.MoveBy(statssobject, iTween.Hash("x",-5f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
				buttonUsedtimer = Time.time+1.2f;
			}
		}
	}
	void OnStatsClickBack()
	{
			if (Reset_Stats_Bro.bringInYesAndNo == false && buttonUsed == false )
			{
				buttonUsedtimer = Time.time+1.2f;
				buttonUsed = true;
			iTween.MoveBy(statssobject, iTween.Hash("x",-5f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
			Screen_Colour_Change.iconsPressedback = true;
			Screen_Colour_Change.inMenusBro = false;
			statsbool = true;
			
				inMenuNShit = false;
				
			}
		
	}
	void OnGameCenterClick()
	{
	
		// LoadScores only logs the entries when its callback runs; the leaderboard UI is shown
		// straight away without waiting for it.
		Social.LoadScores (Base.currentDifficultyLeaderBoard, delegate (IScore[] scores) {
        if (scores.Length > 0) {
            Debug.Log ("Got " + scores.Length + " scores");
            string myScores = "Leaderboard:\n";
            foreach (IScore score in scores)
                myScores += "\t" + score.userID + " " + score.formattedValue + " " + score.date + "\n";
            Debug.Log (myScores);
        }
        else
            Debug.Log ("No scores loaded");
    });

Social.ShowLeaderboardUI ();
	}
}
