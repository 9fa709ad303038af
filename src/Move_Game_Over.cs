using UnityEngine;

/// <summary>
/// Holds a counter and does nothing else.
/// </summary>
public class Move_Game_Over : MonoBehaviour {
	
		public int cameraMovementCounter =0;
	// Use this for initialization
	void Start () 
	{
		
		
	}
	
	// Update is called once per frame
	void Update () {


	}
}
