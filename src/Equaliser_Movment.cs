/*
 * Shows the equaliser model for the current game mode. It also moves this object along x to a slot
 * chosen by the shared randomMovement value, and switches spinner groups on and off for the last
 * slots. The move happens on game end, on a replay press, or every frame in mode 1. Start sets
 * randomMovement to 28, and each Update reads Base_1.gameModeNumber, Base_1.gameEnd and
 * Replay.replayPressed. Only one branch of the first if-chain matches a value from 1 to 32. No
 * position branch matches any other value, so the position stays as it was. Replay.replayPressed
 * is cleared at the end of the block.
 */
using UnityEngine;

public class Equaliser_Movment : MonoBehaviour {
	
	/// <summary>
	/// Static, so every instance and any class share the same value. Values 1 to 28 each pick an x
	/// slot, and 29 to 32 keep the last slot but pick a spinner group.
	/// </summary>
	public static int randomMovement = 1;

	public int amountOfEqulizers;

	public int amountOfSpinners;

	/// <summary>
	/// Only one of these three is left active, chosen by Base_1.gameModeNumber 1, 2 or 3. With any
	/// other mode number none of them is touched, so each keeps its previous active state.
	/// </summary>
	public GameObject CircleEq;
	public GameObject TriangleEq;
	public GameObject SquareEq;

	public GameObject[] EQ; 
	/// <summary>
	/// Needs at least 13 entries, because values 28 to 32 index Spinners[0] to Spinners[12]
	/// directly. A shorter array throws IndexOutOfRangeException on those values.
	/// </summary>
	public GameObject[] Spinners;

	// Use this for initialization
	void Start () {
		// Each instance that starts resets the shared value to 28, so the first placement is the
		// last slot, x = -432, with spinners 0 and 1 on.
		randomMovement = 28; }
	
	// Update is called once per frame
	void Update () {
	
		if(Base_1.gameModeNumber == 1){
			CircleEq.SetActive(true);
			TriangleEq.SetActive(false);
			SquareEq.SetActive(false);
		}

		if(Base_1.gameModeNumber == 2){
			CircleEq.SetActive(false);
			TriangleEq.SetActive(true);
			SquareEq.SetActive(false);
		}

		if(Base_1.gameModeNumber == 3){
			CircleEq.SetActive(false);
			TriangleEq.SetActive(false);
			SquareEq.SetActive(true);
		}

		// Mode 1 passes this test on its own, so in that mode the object is repositioned every
		// frame. In modes 2 and 3 it happens only while gameEnd or replayPressed is true.
		if (Base_1.gameEnd == true || Replay.replayPressed == true || Base_1.gameModeNumber == 1) {

			// Slots are 16 units apart on x at a fixed y of -6, using x = -16 × (randomMovement −
			// 1). For example, 1 gives 0, 5 gives -64 and 28 gives -432.
			if (randomMovement == 1) {
				gameObject.transform.position = new Vector3(0 ,-6,0);
			} if (randomMovement == 2) {
				gameObject.transform.position = new Vector3(-16,-6,0) ; 
			
			} if (randomMovement == 3) {
				gameObject.transform.position = new Vector3(-32,-6,0) ; 
			
			} if (randomMovement == 4) {
				gameObject.transform.position = new Vector3(-48,-6,0) ; 
			} if (randomMovement == 5) {
				gameObject.transform.position = new Vector3(-64,-6,0) ; 
			} if (randomMovement == 6) {
				gameObject.transform.position = new Vector3(-80,-6,0) ; 
				
			} if (randomMovement == 7) {
				gameObject.transform.position = new Vector3(-96,-6,0) ; 
				
			} if (randomMovement == 8) {
				gameObject.transform.position = new Vector3(-112,-6,0) ; 				
			} if (randomMovement == 9) {
				gameObject.transform.position = new Vector3(-128,-6,0) ; 	
				} if (randomMovement == 10) {
				gameObject.transform.position = new Vector3(-144,-6,0) ; 
			} if (randomMovement == 11) {
				gameObject.transform.position = new Vector3(-160,-6,0) ; 
				
			} if (randomMovement == 12) {
				gameObject.transform.position = new Vector3(-176,-6,0) ; 
				
			} if (randomMovement == 13) {
				gameObject.transform.position = new Vector3(-192 ,-6,0);
			} if (randomMovement == 14) {
				gameObject.transform.position = new Vector3(-208,-6,0) ; 
				
			} if (randomMovement == 15) {
				gameObject.transform.position = new Vector3(-224,-6,0) ; 
				
			} if (randomMovement == 16) {
				gameObject.transform.position = new Vector3(-240,-6,0) ; 
			} if (randomMovement == 17) {
				gameObject.transform.position = new Vector3(-256,-6,0) ; 
			} if (randomMovement == 18) {
				gameObject.transform.position = new Vector3(-272,-6,0) ; 
				
			} if (randomMovement == 19) {
				gameObject.transform.position = new Vector3(-288,-6,0) ; 
				
			} if (randomMovement == 20) {
				gameObject.transform.position = new Vector3(-304,-6,0) ; 
				
			} if (randomMovement == 21) {
				gameObject.transform.position = new Vector3(-320 ,-6,0);
			} if (randomMovement == 22) {
				gameObject.transform.position = new Vector3(-336,-6,0) ; 
				
			} if (randomMovement == 23) {
				gameObject.transform.position = new Vector3(-352,-6,0) ; 
				
			} if (randomMovement == 24) {
				gameObject.transform.position = new Vector3(-368,-6,0) ; 
			} if (randomMovement == 25) {
				gameObject.transform.position = new Vector3(-384,-6,0) ; 
			} if (randomMovement == 26) {
				gameObject.transform.position = new Vector3(-400,-6,0) ; 
				
			} if (randomMovement == 27) {
				gameObject.transform.position = new Vector3(-416,-6,0) ; 
				
			} if (randomMovement == 28) {
				gameObject.transform.position = new Vector3(-432,-6,0) ; 
				
				// Spinner groups by value: 28 turns on 0–1, 29 turns on 2–5, 30 turns on 6–8, 31
				// turns on 9–10 and 32 turns on 11–12. Each branch turns the other spinners of the
				// first thirteen off.
				Spinners[0].gameObject.SetActive(true);
				Spinners[1].gameObject.SetActive(true);
				Spinners[2].gameObject.SetActive(false);
				Spinners[3].gameObject.SetActive(false);
				Spinners[4].gameObject.SetActive(false);
				Spinners[5].gameObject.SetActive(false);
				Spinners[6].gameObject.SetActive(false);
				Spinners[7].gameObject.SetActive(false);
				Spinners[8].gameObject.SetActive(false);
				Spinners[9].gameObject.SetActive(false);
				Spinners[10].gameObject.SetActive(false);
				Spinners[11].gameObject.SetActive(false);
				Spinners[12].gameObject.SetActive(false);
				
			} if (randomMovement == 29) {
				// Same x as value 28, so from here to 32 only the active spinner group changes the
				// layout.
				gameObject.transform.position = new Vector3(-432,-6,0) ; 
				
				Spinners[0].gameObject.SetActive(false);
				Spinners[1].gameObject.SetActive(false);
				Spinners[2].gameObject.SetActive(true);
				Spinners[3].gameObject.SetActive(true);
				Spinners[4].gameObject.SetActive(true);
				Spinners[5].gameObject.SetActive(true);
				Spinners[6].gameObject.SetActive(false);
				Spinners[7].gameObject.SetActive(false);
				Spinners[8].gameObject.SetActive(false);
				Spinners[9].gameObject.SetActive(false);
				Spinners[10].gameObject.SetActive(false);
				Spinners[11].gameObject.SetActive(false);
				Spinners[12].gameObject.SetActive(false);
			} if (randomMovement == 30) {
				gameObject.transform.position = new Vector3(-432,-6,0) ; 
				
				Spinners[0].gameObject.SetActive(false);
				Spinners[1].gameObject.SetActive(false);
				Spinners[2].gameObject.SetActive(false);
				Spinners[3].gameObject.SetActive(false);
				Spinners[4].gameObject.SetActive(false);
				Spinners[5].gameObject.SetActive(false);
				Spinners[6].gameObject.SetActive(true);
				Spinners[7].gameObject.SetActive(true);
				Spinners[8].gameObject.SetActive(true);
				Spinners[9].gameObject.SetActive(false);
				Spinners[10].gameObject.SetActive(false);
				Spinners[11].gameObject.SetActive(false);
				Spinners[12].gameObject.SetActive(false);
			} if (randomMovement == 31) {
				gameObject.transform.position = new Vector3(-432,-6,0) ; 
				
				Spinners[0].gameObject.SetActive(false);
				Spinners[1].gameObject.SetActive(false);
				Spinners[2].gameObject.SetActive(false);
				Spinners[3].gameObject.SetActive(false);
				Spinners[4].gameObject.SetActive(false);
				Spinners[5].gameObject.SetActive(false);
				Spinners[6].gameObject.SetActive(false);
				Spinners[7].gameObject.SetActive(false);
				Spinners[8].gameObject.SetActive(false);
				Spinners[9].gameObject.SetActive(true);
				Spinners[10].gameObject.SetActive(true);
				Spinners[11].gameObject.SetActive(false);
				Spinners[12].gameObject.SetActive(false);
			} 
			if (randomMovement == 32) {
				gameObject.transform.position = new Vector3(-432,-6,0) ; 
				
				Spinners[0].gameObject.SetActive(false);
				Spinners[1].gameObject.SetActive(false);
				Spinners[2].gameObject.SetActive(false);
				Spinners[3].gameObject.SetActive(false);
				Spinners[4].gameObject.SetActive(false);
				Spinners[5].gameObject.SetActive(false);
				Spinners[6].gameObject.SetActive(false);
				Spinners[7].gameObject.SetActive(false);
				Spinners[8].gameObject.SetActive(false);
				Spinners[9].gameObject.SetActive(false);
				Spinners[10].gameObject.SetActive(false);
				Spinners[11].gameObject.SetActive(true);
				Spinners[12].gameObject.SetActive(true);
			} 

			// For 27 and below, including zero or negative values, every spinner in the array is
			// switched off whatever its length. Above 27, the matching branch has already set
			// them.
			if (randomMovement <= 27){
				for(int i = 0; i < Spinners.Length; i++){
				Spinners[i].gameObject.SetActive(false);} }

			// Nested inside the outer block, so it runs only when the outer test has passed. For
			// values 1 to 12 it assigns the same x positions the first chain already set this
			// frame.
			if(Base_1.gameEnd == true || Replay.replayPressed == true || Base_1.gameModeNumber == 2){

				if (randomMovement == 1) {
					gameObject.transform.position = new Vector3(0 ,-6,0);
				} if (randomMovement == 2) {
					gameObject.transform.position = new Vector3(-16,-6,0) ; 
					
				} if (randomMovement == 3) {
					gameObject.transform.position = new Vector3(-32,-6,0) ; 
					
				} if (randomMovement == 4) {
					gameObject.transform.position = new Vector3(-48,-6,0) ; 
				} if (randomMovement == 5) {
					gameObject.transform.position = new Vector3(-64,-6,0) ; 
				} if (randomMovement == 6) {
					gameObject.transform.position = new Vector3(-80,-6,0) ; 
					
				} if (randomMovement == 7) {
					gameObject.transform.position = new Vector3(-96,-6,0) ; 
					
				} if (randomMovement == 8) {
					gameObject.transform.position = new Vector3(-112,-6,0) ; 				
				} if (randomMovement == 9) {
					gameObject.transform.position = new Vector3(-128,-6,0) ; 	
				} if (randomMovement == 10) {
					gameObject.transform.position = new Vector3(-144,-6,0) ; 
				} if (randomMovement == 11) {
					gameObject.transform.position = new Vector3(-160,-6,0) ; 
					
				} if (randomMovement == 12) {
					gameObject.transform.position = new Vector3(-176,-6,0) ; 
				}

			}

			// Same nesting and the same 1 to 12 positions as the mode 2 block above.
			if(Base_1.gameEnd == true || Replay.replayPressed == true || Base_1.gameModeNumber == 3){

				if (randomMovement == 1) {
					gameObject.transform.position = new Vector3(0 ,-6,0);
				} if (randomMovement == 2) {
					gameObject.transform.position = new Vector3(-16,-6,0) ; 
					
				} if (randomMovement == 3) {
					gameObject.transform.position = new Vector3(-32,-6,0) ; 
					
				} if (randomMovement == 4) {
					gameObject.transform.position = new Vector3(-48,-6,0) ; 
				} if (randomMovement == 5) {
					gameObject.transform.position = new Vector3(-64,-6,0) ; 
				} if (randomMovement == 6) {
					gameObject.transform.position = new Vector3(-80,-6,0) ; 
					
				} if (randomMovement == 7) {
					gameObject.transform.position = new Vector3(-96,-6,0) ; 
					
				} if (randomMovement == 8) {
					gameObject.transform.position = new Vector3(-112,-6,0) ; 				
				} if (randomMovement == 9) {
					gameObject.transform.position = new Vector3(-128,-6,0) ; 	
				} if (randomMovement == 10) {
					gameObject.transform.position = new Vector3(-144,-6,0) ; 
				} if (randomMovement == 11) {
					gameObject.transform.position = new Vector3(-160,-6,0) ; 
					
				} if (randomMovement == 12) {
					gameObject.transform.position = new Vector3(-176,-6,0) ; 
				}

			}

			// Cleared after the positioning pass, so in modes 2 and 3 a single replay press gives
			// one repositioning, unless gameEnd is also true.
			Replay.replayPressed = false;

		} 

	}
}
