using UnityEngine;

public class UI_HighScore1 : MonoBehaviour {
	
	private UILabel _HighScore;
	
	
	// Use this for initialization
	void Start () 
	{
		_HighScore = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
		// Shows the first high score field only, whatever mode or difficulty is chosen.
		_HighScore.text = "High Score     "+ (Replay.highscore);
		
	}
}
