using UnityEngine;

public class Invert_Controls : MonoBehaviour {
	
	public static int invertIntControls = 0;
	public bool invertsbro = false;
	// Use this for initialization
	void Start () 
	{
		
		// The saved invert setting is read only once a "gamesPlayed" key exists.
		if (PlayerPrefs.HasKey("gamesPlayed"))
		{
			
			invertIntControls = PlayerPrefs.GetInt("invertControls");

		}
		// The toggle starts from the setting in force, so that the first click changes it.
		invertsbro = invertIntControls == 1;
	
		
		
	}
	
	void OnClick()
	{
		
		// The two ifs are exclusive because the flag is flipped only after both; flipping first
		// would undo the change.
		if (invertsbro == false)
		{
			invertIntControls =1;
		}
		if (invertsbro == true)
		{
			invertIntControls =0;
		}
		
		invertsbro=!invertsbro;
		
		PlayerPrefs.SetInt("invertControls", invertIntControls);
		
		
		
		
		Debug.Log("Invert_Controls");
		
		
		
		
	}
}
