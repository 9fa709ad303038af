/*
 * Begins once the menu timer passes 7, easing the object left and fading this label in, then out.
 */
using UnityEngine;

public class Tutorial4 : MonoBehaviour {
	
	public bool
	tutorialFadeIn3;
	
	public float
	tutorialWhiteFadeTimer3;
	
	public UILabel tutorial3;

	void Start () {
		
	}
	
	void Update () {
		
		if (Main_Menu.tutorialFloat > 7f && tutorialWhiteFadeTimer3 == 0f){
			tutorialFadeIn3 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", -0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn3 == true) {
			tutorialWhiteFadeTimer3 += Time.deltaTime;
			if (tutorialWhiteFadeTimer3 < 1.2f){
				tutorial3.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer3);
			}
			// Fade-out uses the time past 3.1 as t, e.g. 3.35 gives alpha 0.75.
			if (tutorialWhiteFadeTimer3 > 3.1f){
				tutorial3.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer3 - 3.1f);
			}
			if (tutorialWhiteFadeTimer3 > 4.1f){
				
				tutorialFadeIn3 = false;
			}
		}
	}
}
