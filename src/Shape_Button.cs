/*
 * Cycles Base.gameModeNumber through 1 to 3 while Base.gameEnd is true: the right button goes from
 * 3 to 4 and wraps to 1, the left goes from 1 to 0 and wraps to 3.
 */
using UnityEngine;

public class Shape_Button : MonoBehaviour {
	
	public bool buttonIconLeft = false;

	void OnClick () 
	{
		
		if (Base.gameEnd == true)
		{
		
		if (buttonIconLeft == false)
		{
			Base.gameModeNumber += 1;
			Debug.Log ("Difficuly Change Right" +Base.gameModeNumber);
			
			if (Base.gameModeNumber ==4)
			{
				Base.gameModeNumber= 1;
				
			}
			
		}
			if (buttonIconLeft == true)
			{
			Base.gameModeNumber -= 1;
			Debug.Log ("Difficuly Change Left" +Base.gameModeNumber);
			
			if (Base.gameModeNumber ==0)
			{
				Base.gameModeNumber= 3;
				
			}
		}
		
		
		}
	}

}
