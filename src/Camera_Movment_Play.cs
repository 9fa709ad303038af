/*
 * After the game ends, moves this object down 11 units once; the counter blocks repeats.
 */
using UnityEngine;

public class Camera_Movment_Play : MonoBehaviour {

	public int
	cameraMovementCounter;

	void Start ()
	{
	}

	void Update () 
	{
		if (Base_1.gameEnd == true && cameraMovementCounter < 1) {
			cameraMovementCounter = 1;
			iTween.MoveBy (gameObject, iTween.Hash("y", -11, "easeType", "easeInOutQuad", "Time", 3f, "delay", 0.3f ));
		}
	}
}
