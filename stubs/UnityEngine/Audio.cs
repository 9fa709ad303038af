// Stand-in for the Unity engine's AudioSource: plays a clip of samples that the scene gives it,
// and reports the samples at the play position; no sound is made.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		public float[] clip;
		public int frequency = 44100;
		public bool loop;
		public float volume = 1f;
		public float pitch = 1f;
		public bool isPlaying;
		float startTime;

		public void Play()
		{
			isPlaying = true;
			startTime = Time.time;
		}

		// The clip's samples from the play position on, times the volume; zero when not playing.
		public void GetOutputData(float[] samples, int channel)
		{
			int position = (int)((Time.time - startTime) * frequency * pitch);
			if (clip == null || (!loop && position >= clip.Length))
				isPlaying = false;
			for (int i = 0; i < samples.Length; i++)
				samples[i] = isPlaying && (loop || position + i < clip.Length) ? clip[(position + i) % clip.Length] * volume : 0f;
		}
	}
}
