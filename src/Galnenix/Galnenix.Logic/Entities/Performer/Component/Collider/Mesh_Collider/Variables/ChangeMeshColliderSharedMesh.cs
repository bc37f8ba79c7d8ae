using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes collider mesh.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Mesh Collider/Variables/Change Mesh Collider Shared Mesh")]
[GalnenixLogicMenu("Performer/Component/Collider/Mesh Collider/Variables/Change Mesh Collider Shared Mesh")]
public class ChangeMeshColliderSharedMesh : AbstractMeshColliderEntity
{
    /// <summary>
    /// The reference to the mesh that will be used to modify the collider's shared mesh.
    /// </summary>
    public Mesh SharedMesh;

    /// <summary>
    /// Sets a referenced mesh to the target collider.
    /// </summary>
    /// <param name="meshCollider">The collider whose mesh is going to be changed.</param>
    /// <returns>True if the mesh collider is not null.</returns>
    protected override TriggerResult Trigger(MeshCollider meshCollider)
    {
        if(meshCollider)
        {
            // A null SharedMesh is assigned too and leaves the collider with no mesh. Only a
            // missing or destroyed collider gives failure.
            meshCollider.sharedMesh = this.SharedMesh;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
