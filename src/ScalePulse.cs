using UnityEngine;

public class ScalePulse : MonoBehaviour {
	
	
	float scaleShiz =75f;
	
	// Update is called once per frame
	 void Update()
	{

		
		
		// Scale swings between 70 and 80 with a period of about 6.28 s.
		scaleShiz = 75f+Mathf.Sin(Time.time)*5;
		gameObject.transform.localScale = new Vector3(scaleShiz,scaleShiz,scaleShiz);
		
	}
}
