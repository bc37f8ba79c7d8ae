/*
 * Flips or sets MeshCollider.smoothSphereCollisions: the base class reads the flag via GetCurrent,
 * picks the next value from its Toggle mode and writes it through SetCurrent.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to turn on or off smooth sphere collisions
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Mesh Collider/Variables/Toggle Mesh Collider Smooth Sphere Collisions")]
[GalnenixLogicMenu("Performer/Component/Collider/Mesh Collider/Variables/Toggle Mesh Collider Smooth Sphere Collisions")]
public class ToggleMeshColliderSmoothSphereCollisions : AbstractMeshColliderEntityToggle
{
    protected override bool GetCurrent(MeshCollider target)
    {
        return target.smoothSphereCollisions;
    }

    /// <summary>
    /// Always succeeds, since the base Trigger rejects null colliders before calling this.
    /// </summary>
    protected override TriggerResult SetCurrent(MeshCollider target, bool current)
    {
        target.smoothSphereCollisions = current;
        return new TriggerResult(this);
    }
}
