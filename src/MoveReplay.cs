using UnityEngine;

public class MoveReplay : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Parks the replay button far above while playing and brings it on screen at game end.
		if (Base.gameEnd == false)
		{
			gameObject.transform.localPosition = new Vector3(0,50,0);
			
		}
		if (Base.gameEnd == true)
		{
			gameObject.transform.localPosition = new Vector3(0,-.65f,0);
		}
		
		
	}
}
