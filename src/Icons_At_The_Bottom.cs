/*
 * Moves this object up on V and down on C by movement_Amount over 3 seconds; the target is taken
 * from the current position, so a press during a running move aims from where the object is then,
 * not from the earlier target.
 */
using UnityEngine;

public class Icons_At_The_Bottom : MonoBehaviour {
	
	
	public int testersde;

	public float movement_Amount;
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
		if (Input.GetKeyDown(KeyCode.V))
		{
			iTween.MoveTo(gameObject, new Vector3( 
(gameObject.transform.position.x), 
(gameObject.transform.position.y+ movement_Amount), 
(gameObject.transform.position.z)), 3f );
			
		}	
		if (Input.GetKeyDown(KeyCode.C))
		{
			iTween.MoveTo(gameObject, new Vector3( 
(gameObject.transform.position.x), 
(gameObject.transform.position.y+ -movement_Amount), 
(gameObject.transform.position.z)), 3f );
			
		}
			
				
	}
}
