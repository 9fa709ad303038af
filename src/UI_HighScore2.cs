using UnityEngine;

public class UI_HighScore2 : MonoBehaviour {
	
	private UILabel _HighScore2;
	
	// Use this for initialization
	void Start () 
	{
		_HighScore2 = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Prints Mult2 then Mult1 as "2.5x"-style text, so Mult1 is meant to be a single digit.
		_HighScore2.text = Replay.highscoreMult2 +"."+ Replay.highscoreMult1 + "x";
		
	}
}
