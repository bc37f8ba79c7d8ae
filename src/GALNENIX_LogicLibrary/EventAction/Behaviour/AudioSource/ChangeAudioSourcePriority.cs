/*
 * Sets one AudioSource's priority to a value stored on this component, and reports success only
 * when a source was actually supplied.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the priority of an AudioSource component.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Priority")]
[GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Priority")]
public class ChangeAudioSourcePriority : AbstractAudioSourceEntity
{
	/// <summary>
	/// Serialized private value, default 128, copied onto the source as-is with no range check in
	/// this class.
	/// </summary>
	[SerializeField]
	private int priority = 128;
	
	protected override TriggerResult Trigger (AudioSource audioSource)
	{
		if ( audioSource != null )
		{
			audioSource.priority = priority;
			return new TriggerResult(this, 0, true);
		}
		// With a null source nothing changes and a failed result is returned.
		return new TriggerResult(this, 0, false);
	}
}
