/*
 * Turns a hinge joint's useSpring on, off or to its opposite. AbstractHingeJointEntityToggle skips
 * null joints, reads the flag here, resolves the new value from Toggle, then calls SetCurrent.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Toggles a HingeJoint's useSpring
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Spring Joint/Variables/Toggle Hinge Joint Use Spring")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Spring Joint/Variables/Toggle Hinge Joint Use Spring")]
public class ToggleHingeJointUseSpring : AbstractHingeJointEntityToggle
{
	protected override bool GetCurrent (HingeJoint target)
	{
		return target.useSpring;
	}

	/// <summary>
	/// Always reports success, since the base has already ruled out a null joint.
	/// </summary>
	protected override TriggerResult SetCurrent (HingeJoint target, bool current)
	{
		target.useSpring = current;
		return new TriggerResult (this, 0, true);
	}
}
