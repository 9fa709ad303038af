/*
 * Flies toward the origin like the other enemies but rewards reaching the base. On reaching it,
 * base health rises by one up to 5, the multiplier rises by one whole step, and the score gains
 * 1000 × multiplier. A Player1 hit only adds 500 × multiplier and plays a higher-pitched sound. A
 * bullet destroys it with an effect.
 */
using UnityEngine;

public class Enemy_Script_2 : MonoBehaviour {
	
	/// <summary>
	/// An instance field, unlike the static speed in Enemy_Script, so each object keeps its own
	/// value.
	/// </summary>
	public float speed = 1f;
	public float timer;
	public GameObject Self;
	public GameObject destroyedEffect;
	
	void Start () {
		Vector3 moveDir = (Vector3.zero-transform.position);
		rigidbody.velocity = moveDir*speed;
		audio.volume = Music_Slider.sfxVolume;
	}
	
	void Update () {
		timer += Time.deltaTime;
		if(timer > 4)
		{
			Destroy(gameObject);
		}
	}
	
	void OnCollisionEnter(Collision collision){
		if(!Base_1.gameEnd)
		{
			if(collision.gameObject.tag == "Player1")
			{
				Object_Movement1.scoreCount += 500 * Object_Movement1.multiplyer;
				audio.pitch = Random.Range(1.3f, 2f);
				gameObject.audio.Play ();
			}
			
			if(collision.gameObject.tag == "Base1")
			{
				if(Base_1.health < 5)
				{
					Base_1.health++;
				}
				Object_Movement1.multiplyerCount += 10;
				// Tenths of the count, as for shield hits: count 10 becomes 20, giving multiplier
				// 2.0 as the shown whole digit rises by one, and +2000.
				Object_Movement1.multiplyer = Object_Movement1.multiplyerCount * 0.1f; 
				Object_Movement1.showMult2++;
				Object_Movement1.scoreCount += 1000 * Object_Movement1.multiplyer;
				Destroy(gameObject);
			}
			if(collision.gameObject.tag == "Bullet")
			{
				Instantiate (destroyedEffect, transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
		}
	}
}
