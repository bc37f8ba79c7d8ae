using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Toggles whether or not a mesh collider is treated by Unity as Convex.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Mesh Collider/Variables/Toggle Mesh Collider Convex")]
[GalnenixLogicMenu("Performer/Component/Collider/Mesh Collider/Variables/Toggle Mesh Collider Convex")]
public class ToggleMeshColliderConvex : AbstractMeshColliderEntityToggle
{
    /// <summary>
    /// Determines if this mesh collider is convex.
    /// </summary>
    /// <param name="target">The collider whose state is being checked.</param>
    /// <returns>True if the collider is convex.</returns>
    protected override bool GetCurrent(MeshCollider target)
    {
        // Reads back the value that SetCurrent writes.
        return target.convex;
    }

    /// <summary>
    /// Sets the state of the mesh target (whether or not to treat it as convex).
    /// </summary>
    /// <param name="target">The collider whose state is going to be changed.</param>
    /// <param name="current">True sets the collider to be convex, false sets the collider to not be convex.</param>
    /// <returns>Always True.</returns>
    protected override TriggerResult SetCurrent(MeshCollider target, bool current)
    {
        // While convex is on, collision uses the mesh's convex hull, so concave detail is ignored.
        target.convex = current;
        return new TriggerResult (this, 0f, true);
    }
}
