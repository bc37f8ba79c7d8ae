/*
 * Calls Clear on the target mesh, removing its vertex data and triangles, and reports failure when
 * the mesh is missing or destroyed.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Clear Mesh")]
[Galnenix.GalnenixLogicMenu("Performer/Object/Mesh/Clear Mesh")]
public class ClearMesh : AbstractMeshPerformer
{
    protected override TriggerResult Trigger(Mesh meshToAffect)
    {
        if (meshToAffect)
        {
            meshToAffect.Clear();

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
