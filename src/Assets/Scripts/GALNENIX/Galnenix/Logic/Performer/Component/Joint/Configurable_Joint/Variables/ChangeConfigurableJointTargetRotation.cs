/*
 * Sets the configurable joint's drive target rotation from configured euler angles in degrees.
 */
using UnityEngine;

[AddComponentMenu(
    "GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Rotation")]
[Galnenix.GalnenixLogicMenu(
    "Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Target Rotation")]
public class ChangeConfigurableJointTargetRotation : AbstractConfigurableJointEntity
{
    public Vector3 TargetRotation;

    protected override Galnenix.TriggerResult Trigger(ConfigurableJoint configurableJoint)
    {
        if (configurableJoint)
        {
            // Quaternion.Euler applies the Z, then X, then Y rotation. For example, (0, 90, 0)
            // asks the angular drive to turn the joint 90 degrees about Y.
            configurableJoint.targetRotation = Quaternion.Euler(TargetRotation);
            return new Galnenix.TriggerResult(this);
        }
        return new Galnenix.TriggerResult(this, 0.0f, false);
    }
}
