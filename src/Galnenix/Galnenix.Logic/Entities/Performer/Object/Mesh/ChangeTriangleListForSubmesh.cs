using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes a submesh's triangle list.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Change Triangle List For Submesh")]
[GalnenixLogicMenu("Performer/Object/Mesh/Change Triangle List For Submesh")]
public class ChangeTriangleListForSubmesh : AbstractMeshPerformer
{
    /// <summary>
    /// The submesh number to alter. The triangle list is relative to each submesh.
    /// </summary>
    public int SubMesh;

    /// <summary>
    /// The new triangle list for the specified submesh.
    /// </summary>
    public int[] Triangles;

    /// <summary>
    /// Sets a specified submesh's triangle list.
    /// </summary>
    /// <returns>True if meshToAffect is not null.</returns>
    protected override TriggerResult Trigger(Mesh meshToAffect)
    {
        // A null or destroyed mesh is left unchanged and reports false.
        if(meshToAffect)
        {
            // Triangles holds three vertex indices per triangle; {0, 1, 2, 2, 1, 3} makes two.
            // SubMesh must be below the mesh's subMeshCount.
            meshToAffect.SetTriangles(Triangles, SubMesh);
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
