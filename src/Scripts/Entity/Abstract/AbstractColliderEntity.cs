using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on Colliders
/// </summary>
public abstract class AbstractColliderEntity : Performer
{
    [OutgoingTarget]
    public Collider[] CollidersToAffect = new Collider[1];

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        foreach (var collider in CollidersToAffect)
            result.AddResult(Trigger(collider));

        return result;
    }

    /// <summary>
    /// Called for each entry in the CollidersToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(Collider target);
}
