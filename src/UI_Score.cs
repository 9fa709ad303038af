using UnityEngine;

public class UI_Score : MonoBehaviour {
	
	private UILabel _Score;
	
	// Use this for initialization
	void Start () 
	{
		_Score = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Leading space is part of the displayed text.
		_Score.text = " "+ (Object_Movement1.scoreCount);
	}
}
