/*
 * Raises this object with the music's loudness. Each frame it fills samples2 from the source's
 * output, takes the RMS of the first qSamples2 values, sets y to offset plus RMS × scale, and
 * destroys itself on Space.
 */
using UnityEngine;

public class Menu_Equlizer : MonoBehaviour {




	public float offset;

	public float zValue;
	
	public AudioSource musicPlaying2;

	public float[] samples2;
	
	public float scale = 1.0f;

	public int qSamples2 = 1024;

	public static float rmsValue2 = 0;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

		musicPlaying2.GetOutputData(samples2, 0);
		float sum2 = 0;
		for (int i = 0; i < qSamples2; i++) {
			sum2 += samples2[i] * samples2[i];
		}
		
		rmsValue2 = Mathf.Sqrt (sum2 / qSamples2);
			

		transform.localPosition = new Vector3(zValue, offset + rmsValue2 * scale, 0);

		if (Input.GetKeyDown (KeyCode.Space)) {

			Destroy(gameObject);
				} }
}
