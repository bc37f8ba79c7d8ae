using UnityEngine;
using Galnenix;

/// <summary>
/// Pause AudioSource
/// <para>Pauses the AudioSource playing.</para>
/// <para>Component(s) Required: <see cref="AudioSource"/></para>
/// </summary>
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Pause Audio Source")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Pause Audio Source")]
public class PauseAudioSource : AbstractAudioSourceEntity
{
	protected override TriggerResult Trigger (AudioSource source)
	{
		// A missing or destroyed source gives a false result.
		if(source)
		{ 
			// Pause keeps the playback position, unlike Stop.
			source.Pause();
			return new TriggerResult(this, 0.0f, true); 
		}
		else 
			return new TriggerResult(this, 0.0f, false); 
	}
}
