using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on MeshColliders
/// </summary>
public abstract class AbstractMeshColliderEntity : Performer
{
    [OutgoingTarget]
    public MeshCollider[] MeshCollidersToAffect = new MeshCollider[1];

    /// <summary>
    /// The value argument is ignored; only the array entries are affected.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        var result = new TriggerResult(this);

        // The default array holds one null slot, so Trigger must handle null.
        foreach (var meshCollider in MeshCollidersToAffect)
        {
            var nextResult = Trigger(meshCollider);
            // Yield instructions from entries are not merged here, only success and wait time.
            result.IsSuccessful &= nextResult.IsSuccessful;
            result.TimeToExecute += nextResult.TimeToExecute;
        }

        return result;
    }

    /// <summary>
    /// Called for each entry in the MeshCollidersToAffect array.
    /// </summary>
    /// <param name="target">Component Type</param>
    /// <returns>Status of current change</returns>
    protected abstract TriggerResult Trigger(MeshCollider target);
}
