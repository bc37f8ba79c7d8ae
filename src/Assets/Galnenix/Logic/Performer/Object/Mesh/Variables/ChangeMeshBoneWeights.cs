/*
 * Performer that replaces the target mesh's bone weights with a configured array and reports
 * failure when no mesh is given.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/Mesh/Variables/Change Bind Poses")]
[Galnenix.GalnenixLogicMenu("Performer/Object/Mesh/Variables/Change Bind Poses")]
public class ChangeMeshBoneWeights : AbstractMeshPerformer
{
    /// <summary>
    /// Unity expects one entry per vertex of the mesh.
    /// </summary>
    public BoneWeight[] BoneWeights;

    protected override Galnenix.TriggerResult Trigger(Mesh meshToAffect)
    {
        if (meshToAffect)
        {
            meshToAffect.boneWeights = BoneWeights;
            return new Galnenix.TriggerResult(this);
        }

        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
