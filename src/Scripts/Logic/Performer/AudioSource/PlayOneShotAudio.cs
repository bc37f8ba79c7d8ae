/*
 * Plays AudioClipToPlay once through a given AudioSource without replacing the source's own clip;
 * fails only when no source is given.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Plays an assigned audio clip once.
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Play One Shot Audio")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Play One Shot Audio")]
public class PlayOneShotAudio : AbstractAudioSourceEntity
{
	public AudioClip AudioClipToPlay;
	/// <summary>
	/// Multiplies the source's volume: 1 leaves it unchanged, and 0.5 halves it for this shot only.
	/// </summary>
	public float VolumeScale = 1.0f;
	
	protected override TriggerResult Trigger( AudioSource audioSource )
	{
		if( audioSource != null )
		{
			audioSource.PlayOneShot( AudioClipToPlay, VolumeScale );
			return new TriggerResult( this );
		}
		return new TriggerResult( this, 0, false );
	}

}
