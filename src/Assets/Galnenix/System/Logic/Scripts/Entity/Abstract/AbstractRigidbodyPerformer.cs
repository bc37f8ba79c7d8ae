using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on Rigidbodys
/// </summary>
public abstract class AbstractRigidbodyPerformer : Performer
{
    [OutgoingTarget]
    public Rigidbody[] RigidbodiesToAffect = new Rigidbody[1];

    /// <summary>
    /// Called for each entry in the RigidbodiesToAffect array and for a Rigidbody passed in as the value.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of entity</returns>
    protected abstract TriggerResult Trigger(Rigidbody target);

    /// <summary>
    /// Array entries run first, then the value. Failures combine through AddResult.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        var result = new TriggerResult(this);

        // The default array has one null slot, so each Trigger must handle null.
        foreach (var rigidbody in RigidbodiesToAffect)
            result.AddResult(Trigger(rigidbody));

        if (value != null)
        {
            result.AddResult(TriggerValue(value));
        }

        return result;
    }

    /// <summary>
    /// Try to trigger what ever is in the value parameter
    /// </summary>
    /// <param name="value">Value passed in from the sender</param>
    TriggerResult TriggerValue(object value = null)
    {
        // A value that gives no Rigidbody counts as a failure rather than being skipped.
        var rigidbody = RigidbodyUtility.GetRigidbody(value);
        if (rigidbody != null)
            return Trigger(rigidbody);

        return new TriggerResult(this, 0, false);
    }
}
