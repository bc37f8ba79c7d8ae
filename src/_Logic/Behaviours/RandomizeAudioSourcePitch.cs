/*
 * Gives the target audio source a random pitch between minimumPitch and maximumPitch on each
 * trigger; a null source reports failure.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Randomize Audio Source Pitch")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Randomize Audio Source Pitch")]
public class RandomizeAudioSourcePitch : AbstractAudioSourceEntity
{
	[SerializeField]
	private float minimumPitch = 0.8f;

	[SerializeField]
	private float maximumPitch = 1.2f;

	protected override TriggerResult Trigger(AudioSource audioSource)
	{
		if (audioSource != null)
		{
			// With the defaults 0.8 and 1.2 the pitch varies by up to 20% on either side of
			// normal.
			audioSource.pitch = Galnenix.Random.Range(minimumPitch, maximumPitch);

			return new TriggerResult(this);
		}
		else
			return new TriggerResult(this, 0, false);
	}
}
