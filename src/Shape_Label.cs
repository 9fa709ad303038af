using UnityEngine;

public class Shape_Label : MonoBehaviour {
	
	
	private UILabel _Shape;
	
	
	// Use this for initialization
	void Start () 
	{
		_Shape = GetComponent<UILabel>();
		
		
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Values outside 1 to 3 keep the previous text.
		if (Base.gameModeNumber ==1)
		{
			_Shape.text = "CIRCLE";
			
		}
		
		
		if (Base.gameModeNumber ==2)
		{
			_Shape.text = "TRIANGLE";
			
		}
		if (Base.gameModeNumber ==3)
		{
			_Shape.text = "SQUARE";
			
		}

		
	}
}
