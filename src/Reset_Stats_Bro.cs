/*
 * On click, zeroes every counter in Stats and writes each one back to PlayerPrefs before saving.
 * While true, the static bringInYesAndNo blocks the options and stats back buttons in
 * UI_Options_Menu; Stats_No clears it.
 */
using UnityEngine;

public class Reset_Stats_Bro : MonoBehaviour {
	
	public static bool bringInYesAndNo = false;
	public float fadeInYesAndNo =0;
	
	// Use this for initialization
	void Start () 
	{
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
	}
	
	void OnClick()
	{
		
		Stats.powerUpsUsed = 0;
		Stats.wubsWubed = 0;
		Stats.totalScore = 0;
		Stats.amountLetThough = 0;
		Stats.amountFired = 0;
		Stats.gamesPlayed = 0;
		Stats.timeSeconds = 0;
		Stats.timeMinutes = 0;
		Stats.timeHours = 0;
		Stats.timeDays = 0;
		
		
		
		// These keys must match the code that loads them; some differ from the field names, such
		// as timeMins and timeday.
		PlayerPrefs.SetInt ("powerUpsUsed", Stats.powerUpsUsed);
		PlayerPrefs.SetInt ("wubsWubed", Stats.wubsWubed);
		PlayerPrefs.SetFloat ("totalScore", Stats.totalScore);
		PlayerPrefs.SetInt ("amountLetThough", Stats.amountLetThough);
		PlayerPrefs.SetInt ("amountFired", Stats.amountFired);
		PlayerPrefs.SetInt ("gamesPlayed", Stats.gamesPlayed);
		
		PlayerPrefs.SetFloat ("timeSeconds", Stats.timeSeconds);
		PlayerPrefs.SetInt ("timeMins", Stats.timeMinutes);
		PlayerPrefs.SetInt ("timeHours", Stats.timeHours);
		PlayerPrefs.SetInt ("timeday", Stats.timeDays);
		
		
		
		PlayerPrefs.Save();

		Debug.Log ("TimeShizSentOut");
		
	}
	
	
}
