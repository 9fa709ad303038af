/*
 * Checks each frame for a Y key press, but the branch does nothing.
 */
using UnityEngine;

public class Change_UI_Colour : MonoBehaviour 
{
	void Start ()
	{
	}
	
	void Update () 
	{
		if (Input.GetKeyDown (KeyCode.Y)) {					
		}
	}
}
