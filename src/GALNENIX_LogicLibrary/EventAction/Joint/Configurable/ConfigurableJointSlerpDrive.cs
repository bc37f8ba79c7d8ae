/*
 * Writes maximum force, mode, position damper and position spring from a ConfigurableJointDrive
 * into a ConfigurableJoint's slerp drive.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the Slerp drive of the assigned ConfigurableJoints.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Configurable Joint Slerp Drive")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Configurable Joint Slerp Drive")]
public class ConfigurableJointSlerpDrive : AbstractChangeConfigurableJointDrive
{
	protected override void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive)
	{
		// The current drive is copied first so that fields not set here keep their values; the
		// assignment back at the end is what changes the joint.
		JointDrive slerpDrive = joint.slerpDrive;
		slerpDrive.maximumForce 	= drive.MaximumForce;
		slerpDrive.mode 			= drive.Mode;
		slerpDrive.positionDamper 	= drive.PositionDamper;
		slerpDrive.positionSpring 	= drive.PositionSpring;
		joint.slerpDrive = slerpDrive;
	}
}
