using UnityEngine;

/// <summary>
/// The same blast cycle with longer times: a 16 second life, fading from 8 s with goesEarly or from
/// 12 s without.
/// </summary>
public class Object_Movement6 : MonoBehaviour {

    public static int multiplyerCount = 0;
    public static float timer = 0;
    public float timerRight;
    public float timerLeft;
    public bool leftSide;
    public bool rightSide;
    public int statAmountLettThough;
    public Color objectColour;
    public bool beenHit = false;
    public float colourTimer = 0f;
    public float spawnedIn = 0f;
    public bool goesEarly = false;
    public float goesEarly1 = 0f;
    public float goesEarly2 = 0f;
    public static bool eqComeBackIn = false;
    public bool TweenOnce = false;
    public Vector3 startingPostion;
    public Quaternion startingRotation;

    //Multiplier which will be the difficulty
    public static int multiplyer = 1;


    //Set our variables when we are turned On ready for what time our particle will go away
    void OnEnable()
    {

        // The position and rotation are saved on enable and put back before deactivating, so the
        // next enable starts from the same pose.
        startingPostion = gameObject.transform.position;
        startingRotation = gameObject.transform.rotation;
        objectColour = Change_Colour_Script.shieldColour;
        gameObject.renderer.sharedMaterial.SetVector("_Base_Colour", objectColour);
        // The scale is reset before the tween, as for the other blasts, so repeated enables
        // don't compound it.
        gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
        iTween.ScaleBy(gameObject, new Vector3(1.1f, 1.1f, 1.1f), 2f);
        spawnedIn = 0f;
        colourTimer = 0f;
        goesEarly1 = 0f;
        goesEarly2 = 0f;
        collider.isTrigger = false;
        TweenOnce = false;




        // The velocity is cleared so movement from the last cycle does not carry into this one.
        rigidbody.velocity = new Vector3(0, 0, 0);
    }

    void Update()
    {
        if (Base_1.gameEnd == false)
        {
            if (multiplyer <= 4 && multiplyerCount == 5)
            {
                //Then set the multiplyer to itself times 2
                multiplyer = multiplyer * 2;
                //Then reset the multiplyer count to 0
                multiplyerCount = 0;

            }

            //Fade in our spawning in
            if (spawnedIn < 2)
            {
                spawnedIn = spawnedIn + Time.deltaTime;
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(0, 1, spawnedIn * 1.4f));
            }

            //Add to our colour timer.
            if (colourTimer < 17)
            {
                // colourTimer stops near 17, but the cycle already ends once it passes 16.
                colourTimer = colourTimer + Time.deltaTime;
            }

            //Make our particle fade out. And deactivate its collider so nothing can get through
            if (goesEarly == true && colourTimer > 8)
            {
                goesEarly1 = goesEarly1 + Time.deltaTime;
                collider.isTrigger = true;
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, goesEarly1));
            }

            //Fade our particle out and deactivate its collider
            if (goesEarly == false && colourTimer > 12)
            {
                goesEarly2 = goesEarly2 + Time.deltaTime;
                collider.isTrigger = true;
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, goesEarly2));
            }

            //Set our boolian to tell the other spawn to start every 16 seconds
            if (colourTimer > 16)
            {

                //Set the paritleds postion so it does not have the bug of spawning in the corner
                gameObject.transform.position = startingPostion;
                // The pose is restored before SetActive(false) so the saved spot is the one used
                // on the next enable.
                gameObject.transform.rotation = startingRotation;
                //Then set our bool to true so the other particle can start its own cycle
                eqComeBackIn = true;
                //Turn is off 

                gameObject.SetActive(false);
                Particle_Blast.particlesOn = false;
            }
            else
            {
                eqComeBackIn = false;
            }

        }
        //If someone dies last minute stop the particle system from going off again
        if (Base_1.gameEnd == true)
        {
            // At game end the pose is not restored, unlike the timeout path above.
            eqComeBackIn = true;
            gameObject.SetActive(false);
            Particle_Blast.particlesOn = false;
        }
    }
}
