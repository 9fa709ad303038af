/*
 * Starts at menu timer 2.6, easing the object left while fading this label in, holding it, then
 * fading it out.
 */
using UnityEngine;

public class Tutorial3 : MonoBehaviour {
	
	public bool
	tutorialFadeIn22;
	
	public float
	tutorialWhiteFadeTimer22;
	
	public UILabel tutorial22;

	void Start () {
		
	}
	
	void Update () {
		
		if (Main_Menu.tutorialFloat > 2.6f && tutorialWhiteFadeTimer22 == 0f){
			tutorialFadeIn22 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", -0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn22 == true) {
			tutorialWhiteFadeTimer22 += Time.deltaTime;
			if (tutorialWhiteFadeTimer22 < 1.2f){
				tutorial22.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer22);
			}
			if (tutorialWhiteFadeTimer22 > 3.1f){
				tutorial22.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer22 - 3.1f);
			}
			// Past 4.1 the flag clears, but the timer stays above zero, so the start condition
			// above cannot fire again.
			if (tutorialWhiteFadeTimer22 > 4.1f){
				
				tutorialFadeIn22 = false;
			}
		}
	}
}
