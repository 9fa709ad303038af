/*
 * While Base.gameEnd is true, copies the slider values into the music volume and into the static
 * sfxVolume that other code reads, or sets both to zero when muted; during play they keep their
 * last values.
 */
using UnityEngine;

public class Music_Slider : MonoBehaviour {
	
	public AudioSource playingMusic;
	
	public UISlider volumeSlider;
	public UISlider soundFXSlider;
	public static float sfxVolume = 0;
	
	// Use this for initialization
	void Start () 
	{
		
	
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		if (Base.gameEnd == true)
		{
			
		
		
		if (Sound_Mute_Button.muteSound == false)
		{
			sfxVolume = soundFXSlider.sliderValue;

			
			playingMusic.volume = volumeSlider.sliderValue;
		}
		else
		{
			sfxVolume = 0;
			playingMusic.volume = 0;
			
		}
		
		
		}
		
	}
}
