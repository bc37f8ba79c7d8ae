/*
 * Assigns the stored RotationDriveMode to a ConfigurableJoint, returning success, or failure when
 * the joint is null.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the RotationDriveMode of the assigned ConfigurableJoints.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Rotation Drive Mode")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Rotation Drive Mode")]
public class ChangeConfigurableJointRotationDriveMode : AbstractConfigurableJointEntity
{
	public RotationDriveMode RotationDriveMode;
	
	protected override TriggerResult Trigger (ConfigurableJoint configurableJoint)
	{
		// Unity's overloaded != also treats a destroyed joint as null, so that case fails as well.
		if ( configurableJoint != null )
		{
			configurableJoint.rotationDriveMode = RotationDriveMode;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
