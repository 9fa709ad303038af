using UnityEngine;

/// <summary>
/// The replay button, and the best scores for each shape and difficulty. Each round gets a colour
/// theme picked at random; a replay reloads the scene for a new round on a new backdrop.
/// </summary>
public class Replay : MonoBehaviour {

	public static int colourRandom;
	public static bool replayPressed;

	public static float highscore;
	public static float highscore2;
	public static float highscore3;
	public static float highscore4;
	public static float highscore5;
	public static float triangelhighscore;
	public static float triangelhighscore2;
	public static float triangelhighscore3;
	public static float triangelhighscore4;
	public static float triangelhighscore5;
	public static float squarehighscore;
	public static float squarehighscore2;
	public static float squarehighscore3;
	public static float squarehighscore4;
	public static float squarehighscore5;
	public static int highscoreMult1;
	public static int highscoreMult2;

	public Main_Menu mainMenu;

	void Start ()
	{
		colourRandom = Random.Range(1, 33);
		Change_Colour_Script.colourtimer = 0;
		// A scene that a replay loaded starts with the round running. Replay starts after
		// Equaliser_Movment in the scene, so this backdrop outlasts its reset to 28. Main_Menu then
		// runs its tutorial's end, which hands the round over once the static clock is past 13.2 s.
		if (Base_1.gameEnd == false)
		{
			Equaliser_Movment.randomMovement = Random.Range(1, 33);
			replayPressed = true;
			mainMenu.playTutorial = true;
		}
	}

	void OnClick ()
	{
		if (Base_1.gameEnd == true)
		{
			Object_Movement1.scoreCount = 0;
			Object_Movement1.timer = 0;
			Object_Movement1.multiplyer = 1;
			Object_Movement1.multiplyerCount = 10;
			Object_Movement1.showMult1 = 0;
			Object_Movement1.showMult2 = 1;
			Base_1.health = 5;
			Base_1.gameEnd = false;
			Application.LoadLevel(0);
		}
	}
}
