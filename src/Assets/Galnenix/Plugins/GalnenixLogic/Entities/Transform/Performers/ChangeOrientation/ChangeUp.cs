/*
 * Rotates the target transform so its local up axis points along Up in world space when triggered.
 * A missing transform gives a failed zero-duration result.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Transform/Variables/Change Up")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Variables/Change Up")]
public class ChangeUp : AbstractTransformPerformer
{
    public Vector3 Up;

    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect)
        {
            transformToAffect.up = Up;

            return new TriggerResult(this, 0, true);
        }
        return new TriggerResult(this, 0, false);
    }
}
