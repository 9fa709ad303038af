using UnityEngine;

/// <summary>
/// Copies the player's rotation every frame and disappears when it hits a "Dpaddle".
/// </summary>
public class Object_Movement5 : MonoBehaviour {
	


//Same as the paddle move script but a different name for it
	
	void Update () {

        // The rotation is overwritten, not added to, so any other rotation set on this object is
        // lost each frame.
        transform.rotation = Object_Movement1.playerRotation;


	}


    void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Dpaddle")
        {
            //Turn on this object's trigger so we go through it
            collider.isTrigger = true;
            //Turn off renderer to make the paddle disappear
            renderer.enabled = false;
        }
    }
}
