/*
 * After the menu timer passes 7.6, fades this label in and out while easing the object 0.3 right.
 */
using UnityEngine;

public class Tutorial5 : MonoBehaviour {
	
	public bool
	tutorialFadeIn41;
	
	public float
	tutorialWhiteFadeTimer4;
	
	public UILabel tutorial4;

	void Start () {
		
	}
	
	void Update () {
		
		if (Main_Menu.tutorialFloat > 7.6f && tutorialWhiteFadeTimer4 == 0f){
			tutorialFadeIn41 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", 0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}
		
		if (tutorialFadeIn41 == true) {
			tutorialWhiteFadeTimer4 += Time.deltaTime;
			// Below 1.2 alpha follows the timer directly; between 1.2 and 3.1 no branch runs, so
			// it keeps its last value, normally 1.
			if (tutorialWhiteFadeTimer4 < 1.2f){
				tutorial4.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer4);
			}
			if (tutorialWhiteFadeTimer4 > 3.1f){
				tutorial4.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer4 - 3.1f);
			}
			if (tutorialWhiteFadeTimer4 > 4.1f){
				
				tutorialFadeIn41 = false;
			}
		}
	}
}
