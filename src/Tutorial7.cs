/*
 * Fades a sprite in, holds it until 4.8, then fades it out, once the menu timer passes 1.2.
 */
using UnityEngine;

public class Tutorial7 : MonoBehaviour {

	public bool
	tutorialFadeIn1;

	public float
	tutorialWhiteFadeTimer;

	public UISprite tutorial1;
	
	void Start () {
	}

	void Update () {

		// Unguarded, this re-sets the flag each frame above 1.2, so the timer keeps running and
		// alpha stays 0 after 5.8.
		if (Main_Menu.tutorialFloat > 1.2f){
			tutorialFadeIn1 = true;
		}

		if (tutorialFadeIn1 == true) {
			tutorialWhiteFadeTimer += Time.deltaTime;
			if (tutorialWhiteFadeTimer < 1.2f){
				tutorial1.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer);
			}
			if (tutorialWhiteFadeTimer > 4.8f){
				tutorial1.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer - 4.8f);
			}
			if (tutorialWhiteFadeTimer > 5.8f){
				
				tutorialFadeIn1 = false;
			}
		}
	}
}
