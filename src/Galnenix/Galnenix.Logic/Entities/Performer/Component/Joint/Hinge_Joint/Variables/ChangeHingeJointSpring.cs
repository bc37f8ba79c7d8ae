using Galnenix;
using UnityEngine;

/// <summary>
/// Modifies JointSpring properties of a HingeJoint.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joint Spring")]
[GalnenixLogicMenu("Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joint Spring")]
public class ChangeHingeJointSpring : AbstractHingeJointEntity
{
	/// <summary>
	/// <inheritdoc cref="JointSpring.spring"/>
	/// </summary>
	public float Spring;
	/// <summary>
	/// <inheritdoc cref="JointSpring.damper"/>
	/// </summary>
	public float Damper;
	/// <summary>
	/// <inheritdoc cref="JointSpring.targetPosition"/>
	/// </summary>
	public float TargetPosition;

	/// <inheritdoc cref="AbstractHingeJointEntity.Trigger"/>
	/// <remarks>
	/// <para><inheritdoc cref="JointSpring.damper"/></para>
	/// <para><inheritdoc cref="JointSpring.spring"/></para>
	/// <para><inheritdoc cref="JointSpring.targetPosition"/></para>
	/// </remarks>
	protected override TriggerResult Trigger(HingeJoint hingeJoint)
	{
		if(hingeJoint)
		{
			// JointSpring is a struct handed out by value, so the edits take effect only when it
			// is written back below.
			JointSpring spring = hingeJoint.spring;
			spring.damper = Damper;
			spring.spring = Spring;
			spring.targetPosition = TargetPosition;
			// The spring acts only while useSpring is on, and this leaves useSpring unchanged.
			hingeJoint.spring = spring;
			return new TriggerResult(this, 0, true);
		}

		return new TriggerResult(this, 0, false);
	}
}
