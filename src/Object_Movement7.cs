using UnityEngine;

/// <summary>
/// The same 12 second blast cycle as the 5 s and 10 s variants, except that its grow tween depends
/// on goesEarly.
/// </summary>
public class Object_Movement7 : MonoBehaviour {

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
    public bool TweenOnce = false;


    //Multiplier which will be the difficulty
    public static int multiplyer = 1;


    //Set our variables when we are turned On ready for what time our particle will go away
    void OnEnable()
    {
        gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
        objectColour = Change_Colour_Script.shieldColour;
        gameObject.renderer.sharedMaterial.SetVector("_Base_Colour", objectColour);

        // Early blasts grow by 1.1 and full-length ones by 1.3. goesEarly is read when the object
        // is enabled, so changing it later does not affect that cycle's size.
        if (goesEarly == true)
        {
            iTween.ScaleBy(gameObject, new Vector3(1.1f, 1.1f, 1.1f), 2f);
        }

        if (goesEarly == false)
        {
            iTween.ScaleBy(gameObject, new Vector3(1.3f, 1.3f, 1.3f), 2f);
        }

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
                colourTimer = colourTimer + Time.deltaTime;
            }

            //Make our particle fade out. And deactivate its collider so nothing can get through
            if (goesEarly == true && colourTimer > 5)
            {
                goesEarly1 = goesEarly1 + Time.deltaTime;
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
                eqComeBackIn = true;
                // The scale is reset before disabling so the next OnEnable tween starts from the
                // base size.
                gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
                gameObject.SetActive(false);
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
