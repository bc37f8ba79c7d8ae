/*
 * Sets whether the joint's rotation around its Z axis is locked, limited or free, using the motion
 * value the base class passes in.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Z Motion")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Z Motion")]
public class ChangeConfigurableJointAngularZMotion : AbstractChangeConfigurableJointMotion
{
    protected override void SetConfigurableJointMotion(ConfigurableJoint joint, ConfigurableJointMotion motion)
    {
        joint.angularZMotion = motion;
    }
}
