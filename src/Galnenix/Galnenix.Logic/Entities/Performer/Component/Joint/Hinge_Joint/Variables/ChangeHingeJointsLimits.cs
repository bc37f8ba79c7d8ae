using Galnenix;
using UnityEngine;

/// <summary>
/// Modifies JointLimits properties of a HingeJoint.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joints Limits")]
[GalnenixLogicMenu("Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joints Limits")]
public class ChangeHingeJointsLimits : AbstractHingeJointEntity
{
	/// <summary>
	/// The values to set the JointLimits of the HingeJoint.
	/// </summary>
	public HingeJointLimits JointLimits;

	/// <inheritdoc cref="AbstractHingeJointEntity.Trigger"/>
	/// <remarks>
	/// Mutates hingeJoint.limits
	/// </remarks>
	protected override TriggerResult Trigger(HingeJoint hingeJoint)
	{
		if(hingeJoint)
		{
			// JointLimits is a struct copy, so it must be assigned back to hingeJoint.limits.
			// Fields not set here keep the joint's existing values.
			JointLimits limits = hingeJoint.limits;
			limits.max = JointLimits.Max;
			limits.min = JointLimits.Min;
			limits.maxBounce = JointLimits.MaxBounce;
			limits.minBounce = JointLimits.MinBounce;
			hingeJoint.limits = limits;
			return new TriggerResult(this, 0, true);
		}

		return new TriggerResult(this, 0, false);
	}
}
