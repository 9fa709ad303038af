using UnityEngine;

/// <summary>
/// A timed blast that lasts 12 seconds. It fades out from 5 s if goesEarly is set, or from 10 s
/// otherwise, and then hands over to the next spawn.
/// </summary>
public class Object_Movement4 : MonoBehaviour
{

    public static int scoreCount = 0;
    public static int multiplyerCount = 0;
    public static float timer = 0;
    public float roationSpeed = 10f;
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
    public bool TweenOnce= false;


    //Multiplier which will be the difficulty
    public static int multiplyer = 1;


    //Set our variables when we are turned On ready for what time our particle will go away
    void OnEnable()
    {
        // The scale is reset before ScaleBy so repeated enables don't compound it.
        gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
        objectColour = Change_Colour_Script.shieldColour;
        gameObject.renderer.sharedMaterial.SetVector("_Base_Colour", objectColour);
        iTween.ScaleBy(gameObject, new Vector3(1.1f, 1.1f, 1.1f), 2f);
        spawnedIn = 0f;
        colourTimer = 0f;
        goesEarly1 = 0f;
        goesEarly2 = 0f;
        collider.isTrigger = false;
        TweenOnce = false;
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
            if (colourTimer < 12)
            {
                // colourTimer stops adding once it is at or above 12. The single frame that
                // crosses 12 ends the cycle below.
                colourTimer = colourTimer + Time.deltaTime;
            }

            //Make our particle fade out. And deactivate its collider so nothing can get through
            if (goesEarly == true && colourTimer > 5)
            {
                goesEarly1 = goesEarly1 + Time.deltaTime;
                // While the blast fades, its collider is a trigger so it no longer blocks
                // anything.
                collider.isTrigger = true;
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, goesEarly1));
            }

            //Fade our particle out and deactivate its collider
            if (goesEarly == false && colourTimer > 10)
            {
                goesEarly2 = goesEarly2 + Time.deltaTime;
                collider.isTrigger = true;
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, goesEarly2));
            }

            //Set our boolian to tell the other spawn to start every 12 seconds
            if (colourTimer > 12)
            {
                // eqComeBackIn is static and shared by every instance, so any one active instance
                // writing false in the same frame can hide this true.
                eqComeBackIn = true;
                gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
                gameObject.SetActive(false);
                // Particle_Blast.particlesOn is cleared along with the deactivation so the blast
                // controller knows this one has ended.
                Particle_Blast.particlesOn = false;
            }
            else
            {
                eqComeBackIn = false;
            }

        }
        //If someone dies last minute set the particle system in a corrner and stop it from going off again
        if (Base_1.gameEnd == true)
        {
            eqComeBackIn = true;
            gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
            gameObject.SetActive(false);
            Particle_Blast.particlesOn = false;
        }
    }
}
