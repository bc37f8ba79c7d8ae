using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the configurable joint motion on the Y axis of a configurable joint.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Y Motion")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Y Motion")]
public class ChangeConfigurableJointYMotion : AbstractChangeConfigurableJointMotion
{
    /// <param name="joint">The configurable joint that Y-axis motion will be set for.</param>
    /// <param name="motion">The motion configuration to be set for the configurable joint's Y-axis.</param>
    protected override void SetConfigurableJointMotion(ConfigurableJoint joint, ConfigurableJointMotion motion)
    {
        // Limited motion on Y is bounded by the joint's linearLimit.
        joint.yMotion = motion;
    }
}
