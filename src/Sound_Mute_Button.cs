/*
 * Toggles the static muteSound, which Music_Slider reads to silence all audio, and swaps the on
 * and off sprites; clicks do nothing unless Base.gameEnd is true.
 */
using UnityEngine;

public class Sound_Mute_Button : MonoBehaviour {
	
	public static bool muteSound = false;
	public  UISprite soundOnSprite;
	public  UISprite soundOffSprite;
	// Use this for initialization
	void Start () 
	{
		
		soundOffSprite.enabled = false;
	}
	
	void OnClick()
	{
		
		if (Base.gameEnd == true)
		{
		
		muteSound = !muteSound;
		
		
		if (muteSound == false)
		{
			soundOffSprite.enabled = false;
			soundOnSprite.enabled = true;
		}
		if (muteSound == true)
		{
			soundOffSprite.enabled = true;
			soundOnSprite.enabled = false;
		}
		}
		
	}
	
}
