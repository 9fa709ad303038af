using UnityEngine;

public class Light_Script : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// Time.time is seconds since start, so once it passes 1 the lerp is clamped and emissive is 0
	// as soon as health reaches 1 or below.
	if (Base_1.health <= 1){
			renderer.material.SetFloat("_Emissive", Mathf.Lerp(1.0f, 0.0f, Time.time));
		}
	}
}
