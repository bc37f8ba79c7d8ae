/*
 * When triggered, sets an AudioSource's playback position to a serialized sample count; fails when
 * no source is given.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Change the timeSamples property of a "AudioSource" component.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Time Samples")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Time Samples")]
public class ChangeAudioSourceTimeSamples : AbstractAudioSourceEntity
{
	/// <summary>
	/// Measured in PCM samples, not seconds. For a 44100 Hz clip, 44100 samples is one second in,
	/// and 0 moves playback to the clip's start.
	/// </summary>
	[SerializeField]
	private int timeSamples = 0;

	protected override TriggerResult Trigger( AudioSource audioSource )
	{
		if( audioSource != null )
		{
			audioSource.timeSamples = timeSamples;
			return new TriggerResult( this );
		}
		return new TriggerResult( this, 0, false );
	}
}
