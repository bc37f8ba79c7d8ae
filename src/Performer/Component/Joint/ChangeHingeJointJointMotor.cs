/*
 * Replaces force, target velocity and free-spin on each hinge joint's motor; a null or destroyed
 * joint is left alone and reported as a failure.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joint Joint Motor")]
[GalnenixLogicMenu("Performer/Component/Joint/Hinge Joint/Variables/Change Hinge Joint Joint Motor")]
public class ChangeHingeJointJointMotor : AbstractHingeJointEntity
{
	public float Force;
	public float TargetVelocity;
	public bool FreeSpin;
	
	protected override TriggerResult Trigger(HingeJoint hingeJoint)
	{
		if(hingeJoint)
		{
			JointMotor jointMotor = hingeJoint.motor;
			
			jointMotor.force = Force;
			jointMotor.freeSpin = FreeSpin;
			jointMotor.targetVelocity = TargetVelocity;
			
			// JointMotor is a struct, so the edited copy has to be assigned back or the joint
			// keeps its old motor.
			hingeJoint.motor = jointMotor;
			
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
