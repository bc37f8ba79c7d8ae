/*
 * Copies the settings of a Galnenix.ConfigurableJointDrive onto the joint's angular Y/Z drive.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Y Z Drive")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Y Z Drive")]
public class ChangeConfigurableJointAngularYZDrive : AbstractChangeConfigurableJointDrive
{
    protected override void SetConfigurableJointDrive(ConfigurableJoint joint, Galnenix.ConfigurableJointDrive drive)
    {
        // JointDrive is a struct, so the property returns a copy. The copy is edited and then
        // written back; without the final assignment, every change would be lost.
        JointDrive jointDrive = joint.angularYZDrive;
        jointDrive.maximumForce = drive.MaximumForce;
        jointDrive.mode = drive.Mode;
        jointDrive.positionDamper = drive.PositionDamper;
        jointDrive.positionSpring = drive.PositionSpring;
        joint.angularYZDrive = jointDrive;
    }
}
