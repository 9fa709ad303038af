/*
 * Same flight, lifetime and scoring as Enemy_Script, with sound added. It sets its volume from
 * Music_Slider.sfxVolume at spawn and plays a randomly pitched sound on each Player1 hit. It also
 * destroys itself as soon as Base_1.gameEnd is set.
 */
using UnityEngine;

public class Enemy_Script1 : MonoBehaviour {
	
	public static float speed = .7f;
	public Transform center;
	public float timer;
	public GameObject hitParticle;
	public float speedte;
	public bool hitOneTime;
	
	void Start () {
	
		if(Base_1.getBigger){
			iTween.ScaleBy(gameObject, new Vector3(2,2,2), 0.01f);
		}
		
		Vector3 moveDir = (Vector3.zero-transform.position);
		rigidbody.velocity = moveDir*speed;
		// The volume is read once at spawn, so later slider changes only reach enemies spawned
		// afterwards.
		audio.volume = Music_Slider.sfxVolume;
	}
	
	void Update () {
		// Checked before the timer, so enemies are cleared at game end without waiting out their
		// four seconds.
		if(Base_1.gameEnd){
			Destroy(gameObject);
		}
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
				Object_Movement1.multiplyer = Object_Movement1.multiplyerCount * 0.1f; 
				Object_Movement1.showMult1 += 2;
				if(Object_Movement1.showMult1 == 10)
				{
					Object_Movement1.showMult2++;
					Object_Movement1.showMult1 = 0;
				}
				//sound waves
				audio.pitch = Random.Range(0.3f, 1.2f);
				// The pitch set just above, between 0.3 and 1.2, applies to this play, so each hit
				// sounds different.
				gameObject.audio.Play ();
				// Uses the multiplier already raised by this hit, for example 100 × 1.2 = 120.
				Object_Movement1.scoreCount += 100 * Object_Movement1.multiplyer;
			}
			
			if(collision.gameObject.tag == "Base1")
			{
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
