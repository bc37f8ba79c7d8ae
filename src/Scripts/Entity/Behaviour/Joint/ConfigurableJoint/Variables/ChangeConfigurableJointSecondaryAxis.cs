/*
 * Writes SecondaryAxis to ConfigurableJoint.secondaryAxis on each joint in
 * ConfigurableJointsToAffect.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to affect ConfigurableJoint.secondaryAxis
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Secondary Axis")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Secondary Axis")]
public class ChangeConfigurableJointSecondaryAxis : AbstractConfigurableJointEntity
{
    public Vector3 SecondaryAxis;

    protected override TriggerResult Trigger(ConfigurableJoint configurableJoint)
    {
        // The vector is assigned as given, without normalising; an unassigned or destroyed joint
        // fails and, through the base class's AND, fails the whole activation.
        if (configurableJoint)
        {
            configurableJoint.secondaryAxis = SecondaryAxis;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
