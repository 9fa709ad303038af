/*
 * Once the menu timer passes 7, fades a sprite in, holds it until 4.1, then fades it out.
 */
using UnityEngine;

public class Tutorial8 : MonoBehaviour {

	public bool
	tutorialFadeIn3;

	public float
	tutorialWhiteFadeTimer3;

	public UISprite tutorial3;
	
	void Start () {
	}

	void Update () {
		
		if (Main_Menu.tutorialFloat > 7f){
			tutorialFadeIn3 = true;

		}
		
		if (tutorialFadeIn3 == true) {
			tutorialWhiteFadeTimer3 += Time.deltaTime;
			if (tutorialWhiteFadeTimer3 < 1.2f){
				tutorial3.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer3);
			}
			// For example, at 4.6 alpha is 0.5; because the flag is re-set each frame, the timer
			// keeps running while the menu timer stays above 7.
			if (tutorialWhiteFadeTimer3 > 4.1f){
				tutorial3.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer3 - 4.1f);
			}
			if (tutorialWhiteFadeTimer3 > 5.1f){
				
				tutorialFadeIn3 = false;
			}
		}
	}
}
