using UnityEngine;

public class Menu_Script : MonoBehaviour {


	public float timer ;
	
	public GameObject Player;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Space starts a new run: clears the shared timer and score and marks the game as running
		// again.
		if (Input.GetKeyDown (KeyCode.Space)) {

			// The instance timer ends this frame at one frame's delta.
			timer = 0;
			timer = timer + Time.deltaTime;

			Object_Movement1.timer = 0;
			
			Object_Movement1.scoreCount = 0;
			
			Base_1.gameEnd = false;

			Debug.Log("Reset");
					
				
			}

	}
}
