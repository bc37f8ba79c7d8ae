/*
 * Stops playback on the AudioSource handed in by the base class and returns a success result, or a
 * failed one when that source is null.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action stops any playing audio.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Stop Audio Source")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Stop Audio Source")]
public class StopAudioSource : AbstractAudioSourceEntity
{
	protected override TriggerResult Trigger (AudioSource audioSource)
	{
		if ( audioSource != null )
		{
			audioSource.Stop();
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
