/*
 * Writes maximum force, mode, position damper and position spring from a ConfigurableJointDrive
 * into a ConfigurableJoint's X drive.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the X drive of the assigned ConfigurableJoints.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint X Drive")]
[AddComponentMenu ("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint X Drive")]
public class ChangeConfigurableJointXDrive : AbstractChangeConfigurableJointDrive
{
	protected override void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive)
	{
		// JointDrive is a struct, so this copy is edited and then assigned back on the last line,
		// and any fields not set here keep their values.
		JointDrive xDrive = joint.xDrive;
		xDrive.maximumForce 	= drive.MaximumForce;
		xDrive.mode 			= drive.Mode;
		xDrive.positionDamper 	= drive.PositionDamper;
		xDrive.positionSpring 	= drive.PositionSpring;
		joint.xDrive = xDrive;
	}
}
