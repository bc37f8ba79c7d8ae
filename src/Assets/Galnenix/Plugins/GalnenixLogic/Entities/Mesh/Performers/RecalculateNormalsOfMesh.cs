/*
 * Recomputes the target mesh's normals from its current vertices and triangles when triggered. A
 * null or destroyed mesh yields a failed zero-duration result instead.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Recalculate Normals Of Mesh")]
[GalnenixLogicMenu("Performer/Object/Mesh/Recalculate Normals Of Mesh")]
public class RecalculateNormalsOfMesh : AbstractMeshPerformer
{
    protected override TriggerResult Trigger(Mesh meshToAffect)
    {
        if (meshToAffect)
        {
            meshToAffect.RecalculateNormals();

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
