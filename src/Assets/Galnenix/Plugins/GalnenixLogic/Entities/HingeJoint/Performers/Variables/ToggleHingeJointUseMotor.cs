/*
 * Supplies the hinge joint's useMotor flag to the shared toggle logic. GetCurrent reads the flag,
 * and SetCurrent writes the chosen value and always reports a zero-duration success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Hinge Joint/Variables/Toggle Hinge Joint Use Motor")]
[GalnenixLogicMenu("Performer/Component/Joint/Hinge Joint/Variables/Toggle Hinge Joint Use Motor")]
public class ToggleHingeJointUseMotor : AbstractHingeJointEntityToggle
{
    protected override bool GetCurrent(HingeJoint target)
    {
        return target.useMotor;
    }

    protected override TriggerResult SetCurrent(HingeJoint target, bool current)
    {
        target.useMotor = current;

        return new TriggerResult(this, 0, true);
    }
}
