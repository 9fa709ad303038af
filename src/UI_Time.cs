using UnityEngine;

public class UI_Time : MonoBehaviour {
	
	private UILabel _Time;

	// Use this for initialization
	void Start () 
	{
		
		_Time = GetComponent<UILabel>();
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Shows the raw timer value with no formatting.
		_Time.text = "" + Object_Movement1.timer;
		
		
		
	}
}
