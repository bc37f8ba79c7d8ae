using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on AudioSources
/// </summary>
public abstract class AbstractAudioSourceEntity : Performer
{
    [OutgoingTarget]
    public AudioSource[] AudioSourcesToAffect = new AudioSource[1];

    /// <summary>
    /// The value argument is ignored; only the array entries are affected.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        // The default array holds one null slot, so Trigger must handle null.
        foreach (var audioSource in AudioSourcesToAffect)
        {
            var nextResult = Trigger(audioSource);
            // Yield instructions from entries are not merged here, only success and wait time.
            result.IsSuccessful &= nextResult.IsSuccessful;
            result.TimeToExecute += nextResult.TimeToExecute;
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the AudioSourcesToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(AudioSource target);
}
