/*
 * A click starts a one-second crossfade that hides the yes and no labels and shows Back; after 1.2
 * seconds it clears Reset_Stats_Bro.bringInYesAndNo so the options back buttons work again.
 */
using UnityEngine;

public class Stats_No : MonoBehaviour {
	
	public static bool statsNo = false;
	
	public UILabel yesLabel1;
	public UILabel NoLabel1;
	public UILabel BackLabel1;
	public float fadeInStatsNo;

	
	void Start () 
	{
		
	}
	void Update () 
	{
		
		if (statsNo == true)
		{
			
			fadeInStatsNo += Time.deltaTime;
			
			
			yesLabel1.alpha = Mathf.Lerp(1.4f, 0f, fadeInStatsNo);
			NoLabel1.alpha = Mathf.Lerp(1.4f, 0f, fadeInStatsNo);
			BackLabel1.alpha = Mathf.Lerp(0f, 1.4f, fadeInStatsNo);
			
			if (fadeInStatsNo > 1.2f)
			{
				Reset_Stats_Bro.bringInYesAndNo = false;
				statsNo = false;
				fadeInStatsNo = 0;
				
			}
			
		}
		
	}
	
	void OnClick()
	{
		statsNo = true;
		fadeInStatsNo = 0;
	}
	
}
