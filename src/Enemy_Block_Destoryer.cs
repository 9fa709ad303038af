/*
 * Fires a projectile from its own position at random intervals while the game has not ended, and
 * flashes an emissive material each time it fires. It also orbits the world origin around the Y
 * axis. The flash peak weakens as the score rises (1, 0.8, 0.6, 0.4, 0.1), and from 250000 points
 * there is no flash at all.
 */
using UnityEngine;

public class Enemy_Block_Destoryer : MonoBehaviour {

	public GameObject projectile;
	public Transform world;
	public float timer;
	/// <summary>
	/// Static, so every instance shares one interval, and each shot re-rolls it for all of them.
	/// </summary>
	public static float timerMax = 5;
	public GameObject flasher;
	public bool flasherOn;
	public float flasherTimer;
	public int roationSpeed = 100;

	void Start()
	{
		// Shared material, so this reset and every later flash value reach all objects that use
		// this material.
		flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
	}

	void Update () {
		timer += Time.deltaTime;
		if(!Base_1.gameEnd && timer > timerMax)
		{
			Instantiate (projectile, transform.position, Quaternion.identity);
			flasherOn = true;
			// The next gap is a random float from 3 to 12.4 seconds.
			timerMax = Random.Range(3f, 12.4f);
			timer = 0;
		}
		if(flasherOn){
			if(Object_Movement1.scoreCount < 50000)
			{
				if(flasherTimer < 1)
				{
					flasherTimer += Time.deltaTime;
					// Lerp clamps its factor, so the glow reaches its peak within the first 0.25 s
					// and holds there until flasherTimer passes 1, when it drops to 0.
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", Mathf.Lerp(0,1,flasherTimer * 4));
				}
				if(flasherTimer > 1)
				{
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
					flasherTimer = 0;
					flasherOn = false;
				}
			}
			else if(Object_Movement1.scoreCount < 100000)
			{
				if(flasherTimer < 1)
				{
					flasherTimer += Time.deltaTime;
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", Mathf.Lerp(0,0.8f,flasherTimer * 4));
				}
				if(flasherTimer > 1)
				{
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
					flasherTimer = 0;
					flasherOn = false;
				}
			}
			else if(Object_Movement1.scoreCount < 150000)
			{
				if(flasherTimer < 1)
				{
					flasherTimer += Time.deltaTime;
					// Example: at 120000 points with flasherTimer 0.1, the factor is 0.4 and the
					// emission is 0.6 × 0.4 = 0.24.
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", Mathf.Lerp(0,0.6f,flasherTimer * 4));
				}
				if(flasherTimer > 1)
				{
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
					flasherTimer = 0;
					flasherOn = false;
				}
			}
			else if(Object_Movement1.scoreCount < 200000)
			{
				if(flasherTimer < 1)
				{
					flasherTimer += Time.deltaTime;
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", Mathf.Lerp(0,0.4f,flasherTimer * 4));
				}
				if(flasherTimer > 1)
				{
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
					flasherTimer = 0;
					flasherOn = false;
				}
			}
			else if(Object_Movement1.scoreCount < 250000)
			{

				if(flasherTimer < 1)
				{
					flasherTimer += Time.deltaTime;
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", Mathf.Lerp(0,0.1f,flasherTimer * 4));
				}
				if(flasherTimer > 1)
				{
					flasher.renderer.sharedMaterial.SetFloat("_Emissive", 0);
					flasherTimer = 0;
					flasherOn = false;
				}
			}
			else if(Object_Movement1.scoreCount >= 250000)
			{
				flasherOn = false;
			}
		}
		// The angle is negative and scaled by frame time, giving a steady orbit of roationSpeed
		// degrees per second about the origin.
		transform.RotateAround(Vector3.zero, Vector3.up , -1 * roationSpeed * Time.deltaTime);
	}
}
