/*
 * From menu timer 8.2, eases the object left and fades this label in, holds it, then fades it out.
 */
using UnityEngine;

public class Tutorial6 : MonoBehaviour {
	
	public bool
	tutorialFadeIn51;
	
	public float
	tutorialWhiteFadeTimer5;
	
	public UILabel tutorial5;

	void Start () {
		
	}
	
	void Update () {
		
		if (Main_Menu.tutorialFloat > 8.2f && tutorialWhiteFadeTimer5 == 0f){
			tutorialFadeIn51 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", -0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn51 == true) {
			tutorialWhiteFadeTimer5 += Time.deltaTime;
			if (tutorialWhiteFadeTimer5 < 1.2f){
				tutorial5.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer5);
			}
			if (tutorialWhiteFadeTimer5 > 3.1f){
				tutorial5.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer5 - 3.1f);
			}
			// Clearing the flag stops the timer; since it stays above 4.1, the label rests at
			// alpha 0.
			if (tutorialWhiteFadeTimer5 > 4.1f){
				
				tutorialFadeIn51 = false;
			}
		}
	}
}
