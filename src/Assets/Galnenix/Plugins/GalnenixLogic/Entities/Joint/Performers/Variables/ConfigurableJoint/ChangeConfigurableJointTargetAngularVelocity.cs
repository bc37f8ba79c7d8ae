/*
 * Assigns TargetAngularVelocity to the configurable joint's targetAngularVelocity, the goal its
 * angular drives aim for, on each trigger. A missing or destroyed joint makes the trigger return a
 * failed zero-duration result.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Angular Velocity")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Angular Velocity")]
public class ChangeConfigurableJointTargetAngularVelocity : AbstractConfigurableJointEntity
{
    public Vector3 TargetAngularVelocity;

    protected override TriggerResult Trigger(ConfigurableJoint configurableJoint)
    {
        if (configurableJoint)
        {
            configurableJoint.targetAngularVelocity = TargetAngularVelocity;

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
