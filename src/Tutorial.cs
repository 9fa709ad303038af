/*
 * Once the shared menu timer passes 1.2, fades a label in and out over about four seconds while
 * easing the object right.
 */
using UnityEngine;

public class Tutorial : MonoBehaviour {

	public bool
		tutorialFadeIn1;

	public float
		tutorialWhiteFadeTimer;

	public UILabel tutorial1;
	
	void Start () {
	}

	void Update () {

		if (Main_Menu.tutorialFloat > 1.2f && tutorialWhiteFadeTimer == 0f){
			tutorialFadeIn1 = true;
			iTween.MoveBy(gameObject, iTween.Hash("x", 0.3f, "easeType", "easeOutQuad", "Time", 5f, "delay", 0f ));
		}

		if (tutorialFadeIn1 == true) {
			tutorialWhiteFadeTimer += Time.deltaTime;
			if (tutorialWhiteFadeTimer < 1.2f){
				tutorial1.alpha = Mathf.Lerp (0.0f, 1.0f, tutorialWhiteFadeTimer);
			}
			// Lerp clamps t, so alpha holds at 1 until here; e.g. at 3.6 it is 0.5, and 0 by 4.1.
			if (tutorialWhiteFadeTimer > 3.1f){
				tutorial1.alpha = Mathf.Lerp (1.0f, 0.0f, tutorialWhiteFadeTimer - 3.1f);
			}
			if (tutorialWhiteFadeTimer > 4.1f){
				
				tutorialFadeIn1 = false;
			}
		}
	}
}
