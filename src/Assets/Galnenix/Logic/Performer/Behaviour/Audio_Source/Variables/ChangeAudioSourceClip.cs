/*
 * Performer that assigns a configured clip to the target audio source.
 */
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Audio Source/Variables/Change Audio Source Clip")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Variables/Change Audio Source Clip")]
public class ChangeAudioSourceClip : AbstractAudioSourceEntity
{
    [SerializeField]
    private AudioClip audioClip = null;

    protected override Galnenix.TriggerResult Trigger(AudioSource audioSource)
    {
        // Both must be present; if the source or the clip is missing, nothing changes.
        if (audioSource != null && audioClip != null)
        {
            audioSource.clip = audioClip;
            return new Galnenix.TriggerResult(this);
        }

        // Result built with false, returned when no clip was assigned.
        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
