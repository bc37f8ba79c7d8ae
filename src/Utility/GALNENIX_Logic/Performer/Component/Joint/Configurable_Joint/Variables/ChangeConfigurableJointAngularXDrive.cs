/*
 * Copies the inspector-set drive values onto a configurable joint's angular X drive.
 * AbstractChangeConfigurableJointDrive calls this only for a non-null joint and then reports
 * success.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the configurable joint angularXDrive of the joint. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular X Drive")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular X Drive")]
public class ChangeConfigurableJointAngularXDrive : AbstractChangeConfigurableJointDrive
{
	protected override void SetConfigurableJointDrive (ConfigurableJoint joint, ConfigurableJointDrive drive)
	{
		// JointDrive is a struct, so this works on a copy. The copy is edited and assigned back on
		// the final line; without that assignment the joint would not change.
		JointDrive angularXDrive = joint.angularXDrive;
		angularXDrive.maximumForce = drive.MaximumForce;
		angularXDrive.mode = drive.Mode;
		angularXDrive.positionDamper = drive.PositionDamper;
		angularXDrive.positionSpring = drive.PositionSpring;
		joint.angularXDrive = angularXDrive;
	}
}
