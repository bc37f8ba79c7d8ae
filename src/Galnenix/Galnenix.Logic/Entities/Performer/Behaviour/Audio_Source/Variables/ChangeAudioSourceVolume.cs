/*
 * Writes the serialized volume field to an AudioSource handed in by the base class and reports
 * success with zero time. A null source gives a failed result instead. Unless changed in the
 * inspector, the volume written is 0.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Changes AudioSource.volume
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Volume")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Volume")]
public class ChangeAudioSourceVolume : AbstractAudioSourceEntity
{
	/// <inheritdoc cref="AbstractAudioSourceEntity.Trigger"/>
	protected override TriggerResult Trigger(AudioSource audioSource)
	{
		// A null source skips the write and falls through to the failed result.
		if (audioSource != null)
		{
			audioSource.volume = volume;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}

	/// <summary>
	/// THe new volume of the AudioSource
	/// </summary>
	[SerializeField]
	private float volume = 0;

}
