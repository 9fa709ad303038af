/*
 * Drives a three-column equaliser shader from the music. Each frame it reads 1024 output samples
 * of channel 0 and takes their root mean square. It sets the active column to 3 × RMS plus an
 * offset, while the other two columns sink a little. The active column advances every 21 frames,
 * cycling 1, 2, 3. Base_1.getRidofEq fades _Kill_Switch out over one second, and
 * Object_Movement4.eqComeBackIn fades it back in.
 */
using UnityEngine;

public class EqualiserScript : MonoBehaviour {
	
	public AudioSource musicPlaying;
	private int qSamples = 1024;  //should be a power of 2 between 512-8192.
	private int columnNo = 1;
	private bool triggerBool1;
	private bool triggerBool2;
	public float timerEqulizer;
	private Material equaliserMaterial;
	private int shitTimer;
	private float rmsValue;
	public float eVal1;
	public float eVal2;
	public float eVal3;
	public float timerEqulizerTargitTime = 0.2f;
	
	private float[] samples;
	
	float eqGoingDownTimer;
	float eqGoingDownTimer2;
	
	void Start () {
		samples       = new float[qSamples];
		
		for(int i =0 ;i < gameObject.renderer.materials.Length; i++)
		{
			// Uses the first material that exposes _Equlizer_1. If none does, the column values
			// are still computed but never written.
			if(gameObject.renderer.materials[i].HasProperty("_Equlizer_1"))
			{
				equaliserMaterial = gameObject.renderer.materials[i];
				break;
			}
		}
	}
	
	void Update () {
		
		//Sound Equluzer
		musicPlaying.GetOutputData(samples, 0);
		float sum = 0.0f;
		for (int i = 0; i < qSamples; i++)
		{
			sum +=(samples[i]*samples[i]);
		}
		rmsValue = Mathf.Sqrt(sum/qSamples);
		
		shitTimer++;
		// Counts 1 to 21, then wraps to 0, so the column switch at 0 happens once every 21 frames.
		if(shitTimer > 20)
		{
			shitTimer = 0;
		}
		if(shitTimer == 0)
		{
			columnNo++;
			if(columnNo > 3)
			{
				columnNo = 1;
			}
		}
		UpdateColumn(columnNo);
		
		if(Base_1.getRidofEq)
		{
			eqGoingDownTimer += Time.deltaTime;
			gameObject.renderer.material.SetFloat("_Kill_Switch", Mathf.Lerp(1,0,eqGoingDownTimer));
		}
		
		if(Object_Movement4.eqComeBackIn)
		{
			eqGoingDownTimer2 += Time.deltaTime;
			// Runs after the fade-out, so if both flags are set, this frame's value comes from the
			// fade-in.
			gameObject.renderer.material.SetFloat("_Kill_Switch", Mathf.Lerp(0,1,eqGoingDownTimer2));
		}
		
	}
	
	private void UpdateColumn(int columnNo)
	{
		if(!Base_1.gameEnd)
		{
			switch(columnNo)
			{
			case 1:
				// With an RMS of 0.1, column 1 becomes 0.3 + 0.6 = 0.9.
				eVal1 = (rmsValue * 3) + 0.6f;
				eVal2 -= 0.005f;
				eVal3 -=0.01f;
				break;
			case 2:
				eVal1 -= 0.005f;
				eVal2 = (rmsValue * 3) + 0.4f;
				eVal3 -=0.01f;
				break;
			case 3:
				eVal1 -= 0.01f;
				eVal2 -=0.005f;
				eVal3 =(rmsValue * 3) + 0.5f;
				break;
			}
			
			if(equaliserMaterial != null)
			{
				equaliserMaterial.SetFloat("_Equlizer_1", eVal1);
				equaliserMaterial.SetFloat("_Equlizer_2", eVal2);
				equaliserMaterial.SetFloat("_Equlizer_3", eVal3);
			}
		}
	}
	
	private void NextEqualiserColumn()
	{
		columnNo++;
		if (columnNo > 4)
			columnNo = 1;
	}
}
