using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the y movement restriction of the assigned ConfigurableJoints.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Y Motion")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Y Motion")]
public class ChangeConfigurableJointAngularYMotion : AbstractChangeConfigurableJointMotion
{
	protected override void SetConfigurableJointMotion (ConfigurableJoint joint, ConfigurableJointMotion motion)
	{
		// Limited motion relies on the joint's angular Y limit, which this action leaves
		// unchanged.
		joint.angularYMotion = motion;
	}
}
