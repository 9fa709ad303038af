/*
 * Fades this label in and out after the menu timer passes 3.2, easing the object right by 0.3.
 */
using UnityEngine;

public class Tutorial2 : MonoBehaviour {
	
	public bool
	tutorialFadeIn21;
	
	public float
	tutorialWhiteFadeTimer2;
	
	public UILabel tutorial12;

	void Start () {
		
	}
	
	void Update () {
		
		if (Main_Menu.tutorialFloat > 3.2f && tutorialWhiteFadeTimer2 == 0f){
			tutorialFadeIn21 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", 0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn21 == true) {
			tutorialWhiteFadeTimer2 += Time.deltaTime;
			// Alpha rises with the timer itself and is full at 1 second; Lerp clamps, so it then
			// holds at 1 until 3.1.
			if (tutorialWhiteFadeTimer2 < 1.2f){
				tutorial12.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer2);
			}
			if (tutorialWhiteFadeTimer2 > 3.1f){
				tutorial12.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer2 - 3.1f);
			}
			if (tutorialWhiteFadeTimer2 > 4.1f){
				
				tutorialFadeIn21 = false;
			}
		} 
	}
}
