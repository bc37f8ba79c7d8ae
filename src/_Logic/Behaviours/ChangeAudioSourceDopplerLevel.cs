/*
 * Sets the audio source's dopplerLevel to the serialized dopplerScale when triggered; a null
 * source makes the trigger report failure and changes nothing.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Doppler Level")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Doppler Level")]
public class ChangeAudioSourceDopplerLevel : AbstractAudioSourceEntity
{
	/// <summary>
	/// The default of 1 keeps Unity's normal Doppler effect, while 0 turns it off.
	/// </summary>
	[SerializeField]
	private float dopplerScale = 1F; // Dictates the level of doppler compensation to apply to an audio clip.

	protected override TriggerResult Trigger(AudioSource audioSource)
	{
		if (audioSource != null)
		{
			audioSource.dopplerLevel = dopplerScale;

			return new TriggerResult(this);
		}
		else
			return new TriggerResult(this, 0, false);
	}
}
