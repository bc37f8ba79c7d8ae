using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on CapsuleColliders
/// </summary>
public abstract class AbstractCapsuleColliderEntity : Performer
{
    [OutgoingTarget]
    public CapsuleCollider[] CapsuleColliders = new CapsuleCollider[1];

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        CapsuleCollider capsuleCollider;
        foreach (var item in CapsuleColliders)
        {
            capsuleCollider = item;
            var collider = Trigger(capsuleCollider);
            result.IsSuccessful &= collider.IsSuccessful;
            result.TimeToExecute += collider.TimeToExecute;
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the CapsuleColliders array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(CapsuleCollider target);
}
