/*
 * Performer that starts playback on the target audio source, optionally delayed.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Behaviour/Audio Source/Play Audio Source")]
[Galnenix.GalnenixLogicMenu("Performer/Behaviour/Audio Source/Play Audio Source")]
public class PlayAudioSource : AbstractAudioSourceEntity
{
    /// <summary>
    /// Passed to AudioSource.Play(ulong), which reads the delay as a count of samples; 0 plays at
    /// once.
    /// </summary>
    public ulong Delay;

    protected override Galnenix.TriggerResult Trigger(AudioSource audioSource)
    {
        if (audioSource != null)
        {
            audioSource.Play(Delay);
            return new Galnenix.TriggerResult(this);
        }

        // Result built with false, returned when there is no source.
        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
