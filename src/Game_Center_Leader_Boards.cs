using UnityEngine;

/// <summary>
/// Holds no logic; it exists only as a component in the scene.
/// </summary>
public class Game_Center_Leader_Boards : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
