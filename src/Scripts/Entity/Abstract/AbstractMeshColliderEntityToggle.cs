using UnityEngine;
using Galnenix;

/// <summary>
/// Used to provide functionality for anything where operations are done on MeshColliders that are on and off
/// </summary>
public abstract class AbstractMeshColliderEntityToggle : AbstractMeshColliderEntity
{
    public ToggleType Toggle = ToggleType.Toggle;

    /// <summary>
    /// A null collider reports failure without calling GetCurrent or SetCurrent.
    /// </summary>
    protected override TriggerResult Trigger(MeshCollider componentToToggle)
    {
        if (componentToToggle != null)
            return ToggleEntity(componentToToggle);

        return new TriggerResult(this, 0, false);
    }

    /// <summary>
    /// Reads the current state and lets Toggle pick the next one. Callers must pass a non-null
    /// collider.
    /// </summary>
    protected TriggerResult ToggleEntity(MeshCollider generic)
    {
        var current = GetCurrent(generic);
        bool next = ToggleUtility.GetToggle(Toggle, current);

        return SetCurrent(generic, next);
    }

    protected abstract bool GetCurrent(MeshCollider target);
    protected abstract TriggerResult SetCurrent(MeshCollider target, bool current);
}
