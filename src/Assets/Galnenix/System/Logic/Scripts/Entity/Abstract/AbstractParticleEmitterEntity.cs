using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on ParticleEmitters
/// </summary>
public abstract class AbstractParticleEmitterEntity : Performer
{
    [OutgoingTarget]
    public ParticleEmitter[] ParticleEmittersToAffect = new ParticleEmitter[1];

    /// <summary>
    /// The value argument is ignored; only the array entries are affected.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        // The default array holds one null slot, so Trigger must handle null.
        foreach (var particleEmitter in ParticleEmittersToAffect)
        {
            var nextResult = Trigger(particleEmitter);
            // Yield instructions from entries are not merged here, only success and wait time.
            result.IsSuccessful &= nextResult.IsSuccessful;
            result.TimeToExecute += nextResult.TimeToExecute;
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the ParticleEmittersToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(ParticleEmitter target);
}
