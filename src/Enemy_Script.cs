/*
 * Sends an enemy toward the world origin and removes it after four seconds. While the game runs,
 * its collisions update the shared score and multiplier in Object_Movement1.
 */
using UnityEngine;

public class Enemy_Script : MonoBehaviour {
	
	public static float speed = .7f;
	public Transform center;
	public float timer;
	public GameObject hitParticle;
	public float speedte;
	public bool hitOneTime;
	
	void Start () {
		
		if(Base_1.getBigger){
			// Doubles the scale almost at once when Base_1.getBigger is set.
			iTween.ScaleBy(gameObject, new Vector3(2,2,2), 0.01f);
		}

		// The direction is not normalised, so speed grows with distance: at (10, 0, 0) with speed
		// 0.7, the velocity is (-7, 0, 0).
		Vector3 moveDir = (Vector3.zero-transform.position);
		rigidbody.velocity = moveDir*speed;
	}

	void Update () {
		timer += Time.deltaTime;
		if(timer > 4)
		{
			Destroy(gameObject);
		}
		speedte = speed;
	}

	void OnCollisionEnter(Collision collision){
		if(!Base_1.gameEnd)
		{
			if(collision.gameObject.tag == "Player1")
			{
				Object_Movement1.multiplyerCount += 2;
				// The multiplier is count tenths. Count 10 becomes 12, the multiplier becomes 1.2
				// and this hit adds 120 points. showMult1 carries into showMult2 when it reaches
				// 10.
				Object_Movement1.multiplyer = Object_Movement1.multiplyerCount * 0.1f; 
				Object_Movement1.showMult1 += 2;
				if(Object_Movement1.showMult1 == 10)
				{
					Object_Movement1.showMult2++;
					Object_Movement1.showMult1 = 0;
				}
				Object_Movement1.scoreCount += 100 * Object_Movement1.multiplyer;
			}
			
			if(collision.gameObject.tag == "Base1")
			{
				// Reaching the base resets the multiplier to 1.0 and its shown digits to 1 and 0.
				Object_Movement1.multiplyer = 1;
				Object_Movement1.multiplyerCount = 10;
				Object_Movement1.showMult1 = 0;
				Object_Movement1.showMult2 = 1;
				Destroy(gameObject);
			}
			if(collision.gameObject.tag == "Bullet")
			{
				Instantiate (hitParticle, transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
			if(collision.gameObject.tag == "Dpaddle")
			{
				Instantiate (hitParticle, transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
			if(collision.gameObject.tag == "shield2")
			{
				Instantiate (hitParticle, transform.position, Quaternion.identity);
				Object_Movement1.scoreCount += 500 * Object_Movement1.multiplyer;
				Destroy(gameObject);
			}
		}
	}
	
}
