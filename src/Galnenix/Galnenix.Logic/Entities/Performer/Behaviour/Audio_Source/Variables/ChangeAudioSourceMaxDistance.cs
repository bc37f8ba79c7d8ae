using Galnenix;
using UnityEngine;

/// <summary>
/// Changes AudioSource.maxDistance
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Max Distance")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Max Distance")]
public class ChangeAudioSourceMaxDistance : AbstractAudioSourceEntity
{
	/// <inheritdoc cref="AbstractAudioSourceEntity.Trigger"/>
	protected override TriggerResult Trigger(AudioSource audioSource)
	{
		// Unity's equality operator makes a destroyed AudioSource compare equal to null, so it
		// fails here too.
		if (audioSource != null)
		{
			// maxDistance defaults to 0, so an unedited component sets the distance to zero.
			audioSource.maxDistance = maxDistance;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}

	/// <summary>
	/// THe new max distance of the AudioSource
	/// </summary>
	[SerializeField]
	private float maxDistance = 0;

}
