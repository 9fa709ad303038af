/*
 * Clicking after the game ends steps the shared difficulty up or down, chosen by the flag,
 * wrapping within 1 to 5.
 */
using UnityEngine;

public class Change_Difficulty : MonoBehaviour 
{

	public bool
	buttonIconLeft;

	void OnClick()
	{
	
		if (Base_1.gameEnd == true) {
			if (buttonIconLeft == false) {
				Base_1.gameDiffuculty ++;
				Debug.Log ("Difficuly Change Right" + Base_1.gameDiffuculty);
				// Wraps only from exactly 6, e.g. 5 goes to 6 and then to 1.
				if (Base_1.gameDiffuculty == 6) {
					Base_1.gameDiffuculty = 1;
				}
			}
			if (buttonIconLeft == true) {
				Base_1.gameDiffuculty --;
				Debug.Log ("Difficuly Change Left" +  Base_1.gameDiffuculty);
				if (Base_1.gameDiffuculty == 0) {
					Base_1.gameDiffuculty = 5;
				}
			}
		}
	}
}
