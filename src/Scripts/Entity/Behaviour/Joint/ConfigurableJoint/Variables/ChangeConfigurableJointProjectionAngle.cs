/*
 * Writes ProjectionAngle to ConfigurableJoint.projectionAngle on each joint in
 * ConfigurableJointsToAffect.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to affect the ConfigurableJoint.projectionAngle property
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Angle")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Angle")]
public class ChangeConfigurableJointProjectionAngle : AbstractConfigurableJointEntity
{
    public float ProjectionAngle;

    protected override TriggerResult Trigger(ConfigurableJoint configurableJoint)
    {
        // Null slots, including the one the default single-entry array starts with, return
        // failure; the base class ANDs these, so any empty slot marks the combined result failed.
        if (configurableJoint)
        {
            configurableJoint.projectionAngle = ProjectionAngle;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
