/*
 * Drives the rotating player object. While Base_1.gameEnd is false, each frame it rounds the score
 * down and copies it into the Replay high-score slot for the current mode and difficulty. It then
 * eases rotation speed during a speed-up, reads left and right input (swapped when
 * Invert_Controls.invertIntControls is 1) and spins the object around y. Score, timer and the
 * current rotation are statics that other classes read and reset. A Dpaddle hit shrinks the object
 * away, and a Bullet hit flashes its emission until a coroutine restores it.
 */
using UnityEngine;
using System.Collections;

public class Object_Movement1 : MonoBehaviour {

	public float roationSpeed = 300f;

	public static float scoreCount;

	public static float multiplyer = 1.0f;

	public static int multiplyerCount = 10;

	public static int showMult1;

	public static int showMult2 = 1;
	
	public static float timer ;

	public float stressTest = 10f;

	public int statePicker = 1;

	public float timerRight;
	public float timerLeft;

	public bool leftSide;
	public bool rightSide;

	
	public static Quaternion playerRotation;

	public int statAmountLettThough ;

	public float speedUpLerp;


	public float stressTestTimer ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	

		if (Base_1.gameEnd == false) {

			// Drops any fraction before comparing, so the high scores only ever store whole
			// numbers.
			scoreCount = Mathf.FloorToInt (scoreCount);
			
			// Uses >= so a tie rewrites the record. Only the slot matching both mode 1–3 and
			// difficulty 1–5 is updated, and other mode or difficulty values update none.
			if (Base_1.gameModeNumber == 1) {
				if (Base_1.gameDiffuculty == 1 && scoreCount >= Replay.highscore) {
					Replay.highscore = scoreCount;
				}
					if (Base_1.gameDiffuculty == 2 && scoreCount >= Replay.highscore2) {
						Replay.highscore2 = scoreCount;
					}

					if (Base_1.gameDiffuculty == 3 && scoreCount >= Replay.highscore3) {
						Replay.highscore3 = scoreCount;
					}
					if (Base_1.gameDiffuculty == 4 && scoreCount >= Replay.highscore4) {
						Replay.highscore4 = scoreCount;
					}
					if (Base_1.gameDiffuculty == 5 && scoreCount >= Replay.highscore5) {
						Replay.highscore5 = scoreCount;
					}
				
			}
			
			if(Base_1.gameModeNumber == 2){
				if (Base_1.gameDiffuculty == 1 && scoreCount >= Replay.triangelhighscore) {
					Replay.triangelhighscore = scoreCount;
				}
				if (Base_1.gameDiffuculty == 2 && scoreCount >= Replay.triangelhighscore2) {
					Replay.triangelhighscore2 = scoreCount;
				}

				if (Base_1.gameDiffuculty == 3 && scoreCount >= Replay.triangelhighscore3) {
					Replay.triangelhighscore3 = scoreCount;
				}
				if (Base_1.gameDiffuculty == 4 && scoreCount >= Replay.triangelhighscore4) {
					Replay.triangelhighscore4 = scoreCount;
				}
				if (Base_1.gameDiffuculty == 5 && scoreCount >= Replay.triangelhighscore5) {
					Replay.triangelhighscore5 = scoreCount;
				}
			}

			if(Base_1.gameModeNumber == 3){
				if (Base_1.gameDiffuculty == 1 && scoreCount >= Replay.squarehighscore) {
					Replay.squarehighscore = scoreCount;
				}
				if (Base_1.gameDiffuculty == 2 && scoreCount >= Replay.squarehighscore2) {
					Replay.squarehighscore2 = scoreCount;
				}
				
				if (Base_1.gameDiffuculty == 3 && scoreCount >= Replay.squarehighscore3) {
					Replay.squarehighscore3 = scoreCount;
				}
				if (Base_1.gameDiffuculty == 4 && scoreCount >= Replay.squarehighscore4) {
					Replay.squarehighscore4 = scoreCount;
				}
				if (Base_1.gameDiffuculty == 5 && scoreCount >= Replay.squarehighscore5) {
					Replay.squarehighscore5 = scoreCount;
				}
			}

			if (showMult1 >= Replay.highscoreMult1) {
				Replay.highscoreMult1 = showMult1;
			}

			if (showMult2 >= Replay.highscoreMult2) {
				Replay.highscoreMult2 = showMult2;
			}

	
		if(multiplyer == 8.2f){
			multiplyer = 8.6f;
		}
			playerRotation = gameObject.transform.rotation;

			// Mathf.Lerp clamps t to 1, so once speedUpLerp reaches 1 the speed is set straight to
			// 450. After speedUpLerp passes 14 the speed-up switches itself off and the counter
			// returns to 0.
			if (Base_1.speedUpOn == true) {

				if(speedUpLerp <12f){
					speedUpLerp = speedUpLerp + Time.deltaTime;
					roationSpeed = Mathf.Lerp(roationSpeed, 450, speedUpLerp);
				}

				if(speedUpLerp > 12f){

					speedUpLerp = speedUpLerp + Time.deltaTime;

		
					roationSpeed = Mathf.Lerp(roationSpeed, 450, speedUpLerp);
					
				}

				if(speedUpLerp > 14f){
					Base_1.speedUpOn = false;
					speedUpLerp = 0;
					}
			} 



		
				// Ceil after adding a frame time between 0 and 1 moves a whole-number timer up by
				// exactly one, so 5 plus 0.016 becomes 6. This makes it count frames rather than
				// seconds.
				timer = Mathf.Ceil(timer + Time.deltaTime);
		
			// A mouse press counts as left or right by which half of the screen the pointer is on.
			// If invertIntControls is neither 0 nor 1, the sides keep last frame's values.
			if (Invert_Controls.invertIntControls == 0) {

				if (Input.GetKey (KeyCode.LeftArrow) || Input.GetKey (KeyCode.A) || Input.GetKey (KeyCode.Joystick4Button2) || Input.GetKey (KeyCode.Joystick1Button11) || Input.GetKey (KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton (0)) {
					leftSide = true;
				} else {
					leftSide = false;
				}
			
				if (Input.GetKey (KeyCode.RightArrow) || Input.GetKey (KeyCode.D) || Input.GetKey (KeyCode.Joystick4Button1) || Input.GetKey (KeyCode.Joystick1Button9) || Input.GetKey (KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton (0)) {
					rightSide = true;
				} else {
					rightSide = false;
				}
			}
		
			if (Invert_Controls.invertIntControls == 1) {
			
				if (Input.GetKey (KeyCode.LeftArrow) || Input.GetKey (KeyCode.A) || Input.GetKey (KeyCode.Joystick4Button2) || Input.GetKey (KeyCode.Joystick1Button11) || Input.GetKey (KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton (0)) {
					rightSide = true;
				} else {
					rightSide = false;
				}
			
				if (Input.GetKey (KeyCode.RightArrow) || Input.GetKey (KeyCode.D) || Input.GetKey (KeyCode.Joystick4Button1) || Input.GetKey (KeyCode.Joystick1Button9) || Input.GetKey (KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton (0)) {
					leftSide = true;
				} else {
					leftSide = false;
				}
			}
		
			// Only forces sides on and never clears them. statePicker comes from Random.Range(1,
			// 4), so it is 1, 2 or 3, and 3 holds neither side. The threshold is re-rolled every
			// frame before the comparison.
			if (Base_1.autometedStressTest == true) {

				stressTestTimer = stressTestTimer + Time.deltaTime;

				stressTest = Random.Range (0.2f, 40f);

				if (stressTestTimer <= stressTest) {

					if (statePicker == 1) {

						leftSide = true;
					}

					if (statePicker == 2) {

						rightSide = true;
					}

				} else{
					statePicker = Random.Range (1, 4);

					stressTest = Random.Range (0.3f, 40f);

					stressTestTimer = 0;
				}

			}
		
			// Left wins when both sides are set. After 6 seconds of holding one side, the speed
			// eases toward 40 with t = (held − 6) × 0.1, so at 8 seconds each frame moves it 20%
			// of the way.
			if (leftSide == true) {
			
				timerLeft = timerLeft + Time.deltaTime;
			
				if (timerLeft > 6) {
				
					roationSpeed = Mathf.Lerp (roationSpeed, 40, (timerLeft - 6) * 0.1f);
				}
			
				transform.Rotate (0, -1 * roationSpeed * Time.deltaTime, 0);
			
			} else if (rightSide == true) { 
			
				timerRight = timerRight + Time.deltaTime;
			
				if (timerRight > 6) {
				
					roationSpeed = Mathf.Lerp (roationSpeed, 40, (timerRight - 6) * 0.1f);
				}
			
				transform.Rotate (0, 1 * roationSpeed * Time.deltaTime, 0);
				
			} else {
			
				timerLeft = 0;
				timerRight = 0;
			
				// Releasing both sides restarts both hold timers and restores the base speed.
				roationSpeed = 300;
			}

		
					
					
				
			}
		
		}


	void OnCollisionEnter(Collision collision) {
		
		if (collision.gameObject.tag == "Dpaddle") {

			float decRand = Random.Range(1.0f,1.8f);

			collider.isTrigger = true;
			// Scaling by a zero vector with iTween shrinks the object to nothing over 1 to 1.8
			// seconds. The collider becomes a trigger so it stops blocking other objects.
			iTween.ScaleBy (gameObject,  new Vector3(0.0f, 0.0f,0.0f), decRand);

	}

	
	if(collision.gameObject.tag == "Bullet")
	{
		float randFlash = Random.Range (1.0f, 1.3f);
			renderer.material.SetFloat("_Emissive", randFlash);
		// Cancels any pending restore, so rapid hits each get a full 0.2 second flash before the
		// glow returns.
		StopAllCoroutines();
		
		StartCoroutine(ChangeColourBack());
		}
		
	}
	
	/// <summary>
	/// Resets emission to 1.5 after 0.2 seconds.
	/// </summary>
	IEnumerator ChangeColourBack(){
		
		yield return new WaitForSeconds(0.2f);
		
		renderer.material.SetFloat("_Emissive", 1.5f);
		
		
	}

}
