/*
 * Each frame, shows the stored high score from Replay for the current shape (Base.gameModeNumber 1
 * to 3) and difficulty (Base.gameDiffuculty 1 to 5); any value outside those ranges leaves the
 * label text unchanged.
 */
using UnityEngine;

public class UI_HighScore : MonoBehaviour {
	
	private UILabel _HighScore;
	
	// Use this for initialization
	void Start () 
	{
		_HighScore = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Mode 1 reads the highscore fields, mode 2 the triangelhighscore fields and mode 3 the
		// squarehighscore fields; difficulty 1 uses the field with no number suffix and 2 to 5 the
		// numbered ones, so mode 2 at difficulty 3 shows Replay.triangelhighscore3.
		if (Base.gameModeNumber ==1)
		{
			if (Base.gameDiffuculty ==1)
			{
				
		// Adding the score to an empty string turns the number into the label text.
		_HighScore.text = "" + Replay.highscore;
				
			}
			
			if (Base.gameDiffuculty ==2)
			{
				
				_HighScore.text = "" + Replay.highscore2;
				
			}
			if (Base.gameDiffuculty ==3)
			{
				
				_HighScore.text = "" + Replay.highscore3;
				
			}
			
			if (Base.gameDiffuculty ==4)
			{
				
				_HighScore.text = "" + Replay.highscore4;
				
			}
			
			if (Base.gameDiffuculty ==5)
			{
				
				_HighScore.text = "" + Replay.highscore5;
				
			}
				
			
		}
		
		
		if (Base.gameModeNumber ==2)
		{
			if (Base.gameDiffuculty ==1)
			{
				
		_HighScore.text = "" + Replay.triangelhighscore;
				
			}
			
			if (Base.gameDiffuculty ==2)
			{
				
				_HighScore.text = "" + Replay.triangelhighscore2;
				
			}
			if (Base.gameDiffuculty ==3)
			{
				
				_HighScore.text = "" + Replay.triangelhighscore3;
				
			}
			
			if (Base.gameDiffuculty ==4)
			{
				
				_HighScore.text = "" + Replay.triangelhighscore4;
				
			}
			
			if (Base.gameDiffuculty ==5)
			{
				
				_HighScore.text = "" + Replay.triangelhighscore5;
				
			}
			
			
		}
		
		if (Base.gameModeNumber ==3)
		{
			if (Base.gameDiffuculty ==1)
			{
				
		_HighScore.text = "" + Replay.squarehighscore;
				
			}
			
			if (Base.gameDiffuculty ==2)
			{
				
				_HighScore.text = "" + Replay.squarehighscore2;
				
			}
			if (Base.gameDiffuculty ==3)
			{
				
				_HighScore.text = "" + Replay.squarehighscore3;
				
			}
			
			if (Base.gameDiffuculty ==4)
			{
				
				_HighScore.text = "" + Replay.squarehighscore4;
				
			}
			
			if (Base.gameDiffuculty ==5)
			{
				
				_HighScore.text = "" + Replay.squarehighscore5;
				
			}
			
			
		}
		
	}
}
