/*
 * Sets the target transform's scale relative to its parent to LocalScale when triggered. Returns a
 * zero-duration success, or a failed result when no transform is given.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Local Scale")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Local Scale")]
public class ChangeLocalScale : AbstractTransformPerformer
{
    public Vector3 LocalScale;

    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect)
        {
            transformToAffect.localScale = LocalScale;

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
