/*
 * Replaces the target mesh's vertex positions with the Vertices array when triggered. Reports a
 * zero-duration success, or a failed zero-duration result when the mesh is null or destroyed.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Mesh Vertices")]
[GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Mesh Vertices")]
public class ChangeMeshVertices : AbstractMeshPerformer
{
    public Vector3[] Vertices;

    protected override TriggerResult Trigger(Mesh meshToAffect)
    {
        if (meshToAffect != null)
        {
            meshToAffect.vertices = Vertices;

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
