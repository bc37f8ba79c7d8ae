using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Modifies a joint's break force value.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Variables/Change Joint Break Force")]
[GalnenixLogicMenu("Performer/Component/Joint/Variables/Change Joint Break Force")]
public class ChangeJointBreakForce : AbstractJointEntity
{
    /// <summary>
    /// The new value of joint.breakForce.
    /// </summary>
    public float BreakForce;

    /// <summary>
    /// Changes the break force of a joint.
    /// </summary>
    /// <param name="joint">The joint whose break force value will be changed.</param>
    /// <returns>True if the joint is not null.</returns>
    protected override TriggerResult Trigger(Joint joint)
    {
        if(joint)
        {
            // A force above this value breaks the joint, and the engine then removes it. Infinity
            // keeps it from breaking.
            joint.breakForce = this.BreakForce;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
