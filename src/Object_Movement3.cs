using UnityEngine;

/// <summary>
/// A timed shield that scales and fades in when enabled, then fades out and disables itself when
/// hit, on timeout or at game end.
/// </summary>
public class Object_Movement3 : MonoBehaviour {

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
    public bool OneShotScale = false;

    //Multiplier which will be the difficulty
    public static int multiplyer = 1;

    //When it gets turned on set some stats and end the last one early
    //We start off with the shield at zoomed in, then tween it to the correct scale
    void OnEnable()
    {
        // The scale is reset before the tween because ScaleBy multiplies the current scale.
        // Without the reset, each reuse would grow by 1.1 again.
        gameObject.transform.localScale = new Vector3(1.379144f, 1.379144f, 1);
        objectColour = Change_Colour_Script.shieldColour;
        // This writes the colour to the shared material, so every object using that material
        // changes colour.
        gameObject.renderer.sharedMaterial.SetVector("_Base_Colour", objectColour);
        iTween.ScaleBy(gameObject, new Vector3(1.1f, 1.1f, 1.1f), 2f);
        gameObject.collider.isTrigger = false;
        beenHit = false;
        spawnedIn = 0f;
        colourTimer = 0f;
        // Base_1.ShieldOneOn is raised here. When something else clears it, that is read as a
        // timeout and the fade-out below begins.
        Base_1.ShieldOneOn = true;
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

            //Fade it in when it is spawned in
            if (spawnedIn < 2)
            {
                spawnedIn = spawnedIn + Time.deltaTime;
                // The fade-in reaches full alpha after about 0.71 s (1 / 1.4), but the spawnedIn
                // clock keeps running until 2 s.
                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(0, 1, spawnedIn * 1.4f));
            }

            //Fade out the shield, deactivate it when we are done 
            if (beenHit)
            {
                // The hit fade and the timeout fade share colourTimer, so if both happen they add
                // to it twice per frame. Alpha reaches 0 at 1 s, and the object disables itself
                // once the timer passes 2 s.
                if (colourTimer < 2)
                {
                    colourTimer = colourTimer + Time.deltaTime;
                }

                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, colourTimer));


                if (colourTimer > 2)
                {
                    gameObject.SetActive(false);
                }
            }

            //When the boolian is turned off, it means time ran out. So start a fade out process 
            if (Base_1.ShieldOneOn == false)
            {
                if (colourTimer < 2)
                {
                    colourTimer = colourTimer + Time.deltaTime;
                }

                gameObject.renderer.material.SetFloat("_Alpha", Mathf.Lerp(1, 0, colourTimer));


                if (colourTimer > 2)
                {
                    gameObject.SetActive(false);
                    Base_1.ShieldOneOn = false;
                }
            }
        }
        //If someone dies on the last frame, stop the shield working
        if (Base_1.gameEnd == true)
        {
            // This runs even on the frame the game ends, so an active shield is always removed.
            gameObject.SetActive(false);
            Base_1.ShieldOneOn = false;
        }
    }
    //We use bullets and deactivate the collider so it wont bounce around
    void OnCollisionEnter(Collision collision)
    {
        // Only objects tagged "Bullet" count. The collider turns into a trigger so later bullets
        // pass through instead of bouncing.
        if (collision.gameObject.tag == "Bullet")
        {
            //Zoom in
            iTween.ScaleBy(gameObject, new Vector3(0.9f, 0.9f, 0.9f), 1.6f);
            //Turn off its collider
            collider.isTrigger = true;

            beenHit = true;
            //Addd our stat counter
            statAmountLettThough = statAmountLettThough + 1;
        }
    }
}
