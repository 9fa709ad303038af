using UnityEngine;

public class UI_Score2 : MonoBehaviour {
	
	private UILabel _ScoreMultiplyer;
	
	// Use this for initialization
	void Start () 
	{
		_ScoreMultiplyer = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Shows showMult2 then showMult1, such as "1.0x".
		_ScoreMultiplyer.text = Object_Movement1.showMult2 + "."+ Object_Movement1.showMult1 + "x";
	}
}
