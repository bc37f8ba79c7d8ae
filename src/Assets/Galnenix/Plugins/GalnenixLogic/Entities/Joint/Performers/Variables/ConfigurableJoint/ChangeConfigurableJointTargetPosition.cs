/*
 * Sets the configurable joint's targetPosition, the goal of its linear drives, to TargetPosition
 * when triggered. Returns a zero-duration success, or a failed result when the joint is missing or
 * destroyed.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Position")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Position")]

public class ChangeConfigurableJointTargetPosition : AbstractConfigurableJointEntity
{
    public Vector3 TargetPosition;

    protected override TriggerResult Trigger(ConfigurableJoint joint)
    {
        if (joint)
        {
            joint.targetPosition = TargetPosition;

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
