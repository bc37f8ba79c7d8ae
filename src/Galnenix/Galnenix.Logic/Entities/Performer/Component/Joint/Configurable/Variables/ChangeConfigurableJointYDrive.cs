using Galnenix;
using UnityEngine;

/// <summary>
/// Changes drive properties for the Y-axis of the ConfigurableJoint that are defined by a JointDrive.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Y Drive")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Y Drive")]
public class ChangeConfigurableJointYDrive : AbstractChangeConfigurableJointDrive
{
	/// <inheritdoc cref="AbstractChangeConfigurableJointDrive.SetConfigurableJointDrive"/>
	/// <remarks>ConfigurableJoint.yDrive</remarks>
	protected override void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive)
	{
		// JointDrive is a struct, so this is a copy. Edits count only once it is written back to
		// joint.yDrive. Fields not set here keep the joint's current values.
		JointDrive yDrive = joint.yDrive;
		yDrive.maximumForce = drive.MaximumForce;
		yDrive.mode = drive.Mode;
		yDrive.positionDamper = drive.PositionDamper;
		yDrive.positionSpring = drive.PositionSpring;
		joint.yDrive = yDrive;
	}
}
