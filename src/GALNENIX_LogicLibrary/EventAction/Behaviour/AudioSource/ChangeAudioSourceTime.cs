using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the playback position in seconds of the assigned AudioSource.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Time")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Time")]
public class ChangeAudioSourceTime : AbstractAudioSourceEntity
{
	[SerializeField]
	private float time = 0;

	/// <summary>
	/// A null source yields a failed result instead of throwing. On success the playback position
	/// jumps straight to time seconds.
	/// </summary>
	protected override TriggerResult Trigger (AudioSource audioSource)
	{
		if ( audioSource != null )
		{
			audioSource.time = time;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
