using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Applies the entity's bounds values to a copy of a collider's bounds.
/// The engine computes a collider's bounds and lets none be set, so the collider is unchanged and the result is a failure.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Variables/Change Collider Bounds")]
[GalnenixLogicMenu("Performer/Component/Collider/Variables/Change Collider Bounds")]
public class ChangeColliderBounds : AbstractColliderEntity
{
    public Galnenix.Bounds Bounds;

    protected override TriggerResult Trigger(Collider collider)
    {
        if(collider)
        {
            UnityEngine.Bounds bounds = collider.bounds;
            // Each setter rewrites the others, so the copy ends centred between Min and Max, with
            // extents of half Size. Min 0, Max 4 and Size 2 per axis give centre 2 and extents 1.
            bounds.center = Bounds.Center;
            bounds.extents = Bounds.Extents;
            bounds.max = Bounds.Max;
            bounds.min = Bounds.Min;
            bounds.size = Bounds.Size;
            return new TriggerResult(this, 0f, false);
        }
        return new TriggerResult(this, 0f, false);
    }
}
