/*
 * Reads and writes a hinge joint's useLimits flag for the toggle base class, which supplies the
 * joint and the value to write; every write reports success with no delay.
 */
using UnityEngine;
using Galnenix;
/// <summary>
/// Toggles the hinge joint use limits
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Hinge Joint/Variables/Toggle Hinge Joint Use Limits")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Hinge Joint/Variables/Toggle Hinge Joint Use Limits")]
public class ToggleHingeJointUseLimits : AbstractHingeJointEntityToggle
{
    #region Default-Methods

    protected override bool GetCurrent(HingeJoint target)
    {
        return target.useLimits;
    }

    protected override TriggerResult SetCurrent(HingeJoint target, bool current)
    {
        target.useLimits = current;
        return new TriggerResult(this, 0f, true);
    }
    #endregion
}
