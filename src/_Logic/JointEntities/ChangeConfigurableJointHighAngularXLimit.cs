/*
 * Writes the given bounciness, damper, limit and spring values into a configurable joint's
 * highAngularXLimit, for the joint and settings this method receives.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint High Angular X Limit")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint High Angular X Limit")]
public class ChangeConfigurableJointHighAngularXLimit : Galnenix.AbstractChangeConfigurableJointSoftJointLimit
{
    protected override void SetConfigurableJointSoftJointLimit(ConfigurableJoint configurableJoint, Galnenix.SoftJointLimit softJointLimit)
    {
        // SoftJointLimit is a struct, so the copy is edited and then assigned back; changing the
        // copy alone would never reach the joint.
        SoftJointLimit highAngularXLimit = configurableJoint.highAngularXLimit;
        highAngularXLimit.bounciness = softJointLimit.Bounciness;
        highAngularXLimit.damper = softJointLimit.Damper;
        highAngularXLimit.limit = softJointLimit.Limit;
        highAngularXLimit.spring = softJointLimit.Spring;
        configurableJoint.highAngularXLimit = highAngularXLimit;
    }
}
