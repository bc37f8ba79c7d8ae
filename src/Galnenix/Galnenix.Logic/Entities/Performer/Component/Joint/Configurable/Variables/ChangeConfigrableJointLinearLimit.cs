using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the linear limit of a configurabe joint.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configrable Joint Linear Limit")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configrable Joint Linear Limit")]
public class ChangeConfigrableJointLinearLimit : AbstractChangeConfigurableJointSoftJointLimit
{
    /// <param name="configurableJoint">The configurable joint to affect.</param>
    /// <param name="softJointLimit">The soft joint limit to affect.</param>
    protected override void SetConfigurableJointSoftJointLimit(ConfigurableJoint configurableJoint, Galnenix.SoftJointLimit softJointLimit)
    {
        // Galnenix.SoftJointLimit and UnityEngine.SoftJointLimit share a name, so the Unity type
        // is spelled out. The Unity type is a struct, and this is a copy.
        UnityEngine.SoftJointLimit linearLimit = configurableJoint.linearLimit;
        linearLimit.bounciness = softJointLimit.Bounciness;
        linearLimit.damper = softJointLimit.Damper;
        linearLimit.limit = softJointLimit.Limit;
        linearLimit.spring = softJointLimit.Spring;
        // Writing the copy back is required. Changes to the copy alone would never reach the
        // joint.
        configurableJoint.linearLimit = linearLimit;
    }
}
