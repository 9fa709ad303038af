using UnityEngine;

public class Equliser_Test : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Each shader bar swings by plus or minus 1 around its own base at its own rate, so the
		// first ranges 0.8 to 2.8.
		renderer.material.SetFloat("_Equlizer_1", Mathf.Sin(Time.time * 9) + 1.8f);
		renderer.material.SetFloat("_Equlizer_2", Mathf.Cos(Time.time * 8) + 1.4f);
		renderer.material.SetFloat("_Equlizer_3", Mathf.Sin(Time.time * 7) + 1.5f);
	
	}
}
