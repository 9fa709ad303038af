/*
 * Uses the same fade pattern, started when the menu timer passes 1.8, easing the object left and
 * fading this label.
 */
using UnityEngine;

public class Tutorial1 : MonoBehaviour {
	
	public bool
	tutorialFadeIn2;
	
	public float
	tutorialWhiteFadeTimer11;
	
	public UILabel tutorial11;

	void Start () {
		
	}
	
	void Update () {
		
		// The timer is zero only before the first fade frame, so the move and fade start once and
		// do not restart on their own after 4.1.
		if (Main_Menu.tutorialFloat > 1.8f && tutorialWhiteFadeTimer11 == 0f){
			tutorialFadeIn2 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", -0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn2 == true) {
			tutorialWhiteFadeTimer11 += Time.deltaTime;
			if (tutorialWhiteFadeTimer11 < 1.2f){
				tutorial11.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer11);
			}
			if (tutorialWhiteFadeTimer11 > 3.1f){
				tutorial11.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer11 - 3.1f);
			}
			if (tutorialWhiteFadeTimer11 > 4.1f){
				
				tutorialFadeIn2 = false;
			}
		}
	}
}
