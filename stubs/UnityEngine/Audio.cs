// A stand-in for the Unity engine: audio sources as plain state. No sound is played:
// Play, Pause and Stop only set what isPlaying and time report.
namespace UnityEngine
{
	public enum AudioVelocityUpdateMode
	{
		Auto,
		Fixed,
		Dynamic
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1, dopplerLevel = 1, minDistance = 1, maxDistance = 500, panLevel = 1, spread, time;
		public int priority = 128, timeSamples;
		public bool mute, playOnAwake = true, bypassEffects;
		public AudioVelocityUpdateMode velocityUpdateMode;
		public bool isPlaying { get; private set; }
		/// <summary>The volume scale of the last one shot played.</summary>
		public float OneShotVolumeScale { get; private set; }

		/// <summary>
		/// The delay is ignored here, whereas Unity starts playback after it.
		/// </summary>
		public void Play(ulong delay = 0)
		{
			isPlaying = clip != null;
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			isPlaying |= clip != null;
			OneShotVolumeScale = volumeScale;
		}

		public void Pause()
		{
			isPlaying = false;
		}

		public void Stop()
		{
			isPlaying = false;
			time = 0;
			timeSamples = 0;
		}
	}
}
