using UnityEngine;

public class UI_Score1 : MonoBehaviour {
	
	private UILabel _Score;
	
	// Use this for initialization
	void Start () 
	{
		_Score = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Updates every frame from the static score.
		_Score.text = "" + Object_Movement1.scoreCount;
	}
}
