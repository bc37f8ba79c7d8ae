/*
 * Writes the configured minDistance onto each audio source passed to this override; a null source
 * is left alone and reported as a failure, otherwise the result is success with zero execution
 * time.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Min Distance")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Min Distance")]
public class ChangeAudioSourceMinDistance : AbstractAudioSourceEntity
{
	[SerializeField] private float minDistance  = 0;
	
	protected override TriggerResult Trigger(AudioSource audioSource)
	{
		if(audioSource != null)
		{
			audioSource.minDistance = minDistance;
	
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
