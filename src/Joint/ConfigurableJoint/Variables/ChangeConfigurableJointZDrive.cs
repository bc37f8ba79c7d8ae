/*
 * Performer that overwrites a ConfigurableJoint's Z drive with the inherited JointDrive values.
 */
using UnityEngine;
namespace Galnenix
{	
    [GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Z Drive")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Z Drive")]
	public class ChangeConfigurableJointZDrive : AbstractChangeConfigurableJointDrive
	{
        protected override void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive)
        {
            // The drive is a struct, so this copies it and edits maximumForce, mode,
            // positionDamper and positionSpring. It then assigns the copy back so the joint picks
            // up the change.
            var zDrive = joint.zDrive;
            zDrive.maximumForce = drive.MaximumForce;
            zDrive.mode = drive.Mode;
            zDrive.positionDamper = drive.PositionDamper;
            zDrive.positionSpring = drive.PositionSpring;
            joint.zDrive = zDrive;
        }
	}
}
