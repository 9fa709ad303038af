/*
 * Spins the object about its Y axis while a left or right input is held, and does nothing once
 * Base_1.gameEnd is set. Each frame, Update first advances the static multiplier and frame counter
 * that every instance shares. It then reads keys, joystick buttons and mouse halves into leftSide
 * or rightSide, with the mapping flipped by Invert_Controls.invertIntControls and by
 * rotateTheOtherWay. Finally it rotates at a speed that resets to 300 when idle and eases toward
 * 40 after six seconds of holding one way. A collision with a Dpaddle-tagged object hides this one
 * and makes it a trigger.
 */
using UnityEngine;

public class Object_Movement2 : MonoBehaviour {
	
	public static int scoreCount = 0;
	/// <summary>
	/// Static, so all instances share it. Update doubles the multiplier only when this equals
	/// exactly 5, so a count that steps past 5 never triggers it.
	/// </summary>
	public static int multiplyerCount = 0;
	public static float timer = 0;
	/// <summary>
	/// Degrees per second. The 10 here applies only if input is held from the first frame, because
	/// any frame with no input sets it to 300.
	/// </summary>
	public float roationSpeed = 10f;
	public float timerRight;
	public float timerLeft;
	public bool leftSide;
	public bool rightSide;
	/// <summary>
	/// Counts the Dpaddle hits handled in OnCollisionEnter.
	/// </summary>
	public int statAmountLettThough;
    /// <summary>
    /// Swaps which input group drives which side, so the turn direction depends on this combined
    /// with invertIntControls: false with 0 behaves like true with 1.
    /// </summary>
    public bool rotateTheOtherWay;
		
	//Multiplier which will be the difficulty
	public static int multiplyer = 1;
	
	void Start () {
		
	}
	
	//Every frame we will add to our timer and we will move the object around much like the player

	void Update () {
        if (Base_1.gameEnd == false)
        {
            // Runs in every instance's Update, but the first to see a count of 5 resets it, so
            // each time the count reaches 5 there is one doubling. From 1 it goes to 2, then 4,
            // then 8, and at 8 the <= 4 test fails and it stays.
            if (multiplyer <= 4 && multiplyerCount == 5)
            {
                //Then set the multiplyer to itself times 2
                multiplyer = multiplyer * 2;
                //Then reset the multiplyer count to 0
                multiplyerCount = 0;

            }

            // Ceil rounds each sum up to a whole number, so with any positive deltaTime the value
            // grows by one per frame: 0 + 0.016 gives 1, and 1 + 0.016 gives 2. It counts frames,
            // not seconds, and holds still while deltaTime is 0.
            timer = Mathf.Ceil(timer + Time.deltaTime);

            // Only the values 0 and 1 of invertIntControls are handled. Any other value leaves
            // leftSide and rightSide as they were last frame, so the object keeps turning.
            if (rotateTheOtherWay == false)
            {
                //If the inverted controls are equal to 0. Basically normal controls. 

                #region Normal Controls
                if (Invert_Controls.invertIntControls == 0)
                {
                    // && binds tighter than ||, so the mouse counts only when button 0 is down on
                    // the left half. Screen.width / 2 is integer division, and a cursor exactly at
                    // that x passes neither half test.
                    if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.Joystick4Button2) || Input.GetKey(KeyCode.Joystick1Button11) || Input.GetKey(KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        rightSide = true;
                    }
                    else
                    {
                        rightSide = false;
                    }
                    if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.Joystick4Button1) || Input.GetKey(KeyCode.Joystick1Button9) || Input.GetKey(KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        leftSide = true;
                    }
                    else
                    {
                        leftSide = false;
                    }


                }
                #endregion

                //If the inverted controls are equal to 1. Basically inverted controls. 

                #region Inverted Controls
                if (Invert_Controls.invertIntControls == 1)
                {
                    if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.Joystick4Button2) || Input.GetKey(KeyCode.Joystick1Button11) || Input.GetKey(KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        leftSide = true;
                    }
                    else
                    {
                        leftSide = false;
                    }
                    if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.Joystick4Button1) || Input.GetKey(KeyCode.Joystick1Button9) || Input.GetKey(KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        rightSide = true;
                    }
                    else
                    {
                        rightSide = false;
                    }
                }
                #endregion

            }
            if (rotateTheOtherWay == true)
            {
                if (Invert_Controls.invertIntControls == 1)
                {
                    if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.Joystick4Button2) || Input.GetKey(KeyCode.Joystick1Button11) || Input.GetKey(KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        rightSide = true;
                    }
                    else
                    {
                        rightSide = false;
                    }
                    if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.Joystick4Button1) || Input.GetKey(KeyCode.Joystick1Button9) || Input.GetKey(KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        leftSide = true;
                    }
                    else
                    {
                        leftSide = false;
                    }
                }

                if (Invert_Controls.invertIntControls == 0)
                {
                    if (Input.GetKey(KeyCode.LeftArrow) || Input.GetKey(KeyCode.A) || Input.GetKey(KeyCode.Joystick4Button2) || Input.GetKey(KeyCode.Joystick1Button11) || Input.GetKey(KeyCode.Joystick4Button4) || Input.mousePosition.x < Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        leftSide = true;
                    }
                    else
                    {
                        leftSide = false;
                    }
                    if (Input.GetKey(KeyCode.RightArrow) || Input.GetKey(KeyCode.D) || Input.GetKey(KeyCode.Joystick4Button1) || Input.GetKey(KeyCode.Joystick1Button9) || Input.GetKey(KeyCode.Joystick4Button5) || Input.mousePosition.x > Screen.width / 2 && Input.GetMouseButton(0))
                    {
                        rightSide = true;
                    }
                    else
                    {
                        rightSide = false;
                    }
                }
            }



            // leftSide is tested first, so when both flags are set the object turns the negative
            // way and timerRight does not advance.
            if (leftSide)
            {
                //Add to our timer
                timerLeft = timerLeft + Time.deltaTime;

                //Now if our left timer is higher than a certain amount
                if (timerLeft > 6)
                {
                    //Then slowly increase the curse the wheel goes
                    roationSpeed = Mathf.Lerp(roationSpeed, 40, (timerLeft - 6) * 0.1f);
                }

                // Multiplying by deltaTime makes the turn rate frame-independent. leftSide turns
                // negatively about Y and rightSide positively.
                transform.Rotate(0, -1 * roationSpeed * Time.deltaTime, 0);


            }
            else if (rightSide)
            {

                timerRight = timerRight + Time.deltaTime;

                // Lerp clamps t to 0..1 and starts from the current speed each frame, so the speed
                // falls from 300 toward 40. At 7 s, t is 0.1, giving 300 + 0.1 × (40 − 300) = 274.
                // From 16 s on, t is 1, which fixes the speed at 40.
                if (timerRight > 6)
                {
                    roationSpeed = Mathf.Lerp(roationSpeed, 40, (timerRight - 6) * 0.1f);

                }
                transform.Rotate(0, 1 * roationSpeed * Time.deltaTime, 0);


            }
            else
            {
                // Only a frame with neither side held clears both timers and restores 300, so
                // switching straight from one side to the other keeps the reduced speed.
                timerRight = 0f;
                timerLeft = 0f;
                roationSpeed = 300;
            }
        }
            }


    void OnCollisionEnter(Collision collision)
    {
        // Once isTrigger is set, later contacts arrive as trigger events rather than collisions,
        // so this method stops firing for them and the counter rises once until the trigger is
        // cleared.
        if (collision.gameObject.tag == "Dpaddle")
        {
            //Turn on this object's trigger so we go through it
            collider.isTrigger = true;
            //Turn off renderer to make the paddle disappear
            renderer.enabled = false;

            //Addd our stat counter
            statAmountLettThough = statAmountLettThough + 1;
        }
    }
}
