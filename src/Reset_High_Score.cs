/*
 * On click, zeroes the five circle-mode high scores and sets the multiplier parts to 1 and 0,
 * which UI_HighScore2 shows as 1.0x.
 */
using UnityEngine;

public class Reset_High_Score : MonoBehaviour {
	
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
		
		Replay.highscore = 0;
		Replay.highscore2 = 0;
		Replay.highscore3 = 0;
		Replay.highscore4 = 0;
		Replay.highscore5 = 0;
		
		Replay.highscoreMult1 = 0;
		Replay.highscoreMult2 = 1;

		
		
		
		
		// Only the two multiplier values are written to PlayerPrefs.
		PlayerPrefs.SetInt ("HighScoreMultiplyer1", Replay.highscoreMult1);
		PlayerPrefs.SetInt ("HighScoreMultiplyer2", Replay.highscoreMult2);
		
		
		
		
		
		PlayerPrefs.Save();

		
		Debug.Log ("Reseting da HighScore");
		
		
	}
	
	
}
