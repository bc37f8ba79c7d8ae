using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action changes the x movement restriction of the assigned ConfigurableJoints.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint X Motion")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint X Motion")]
public class ChangeConfigurableJointXMotion : AbstractChangeConfigurableJointMotion
{
	protected override void SetConfigurableJointMotion (ConfigurableJoint joint, ConfigurableJointMotion motion)
	{
		// Only restricts linear X movement. A Limited setting uses the joint's linear limit, which
		// stays as it was.
		joint.xMotion = motion;
	}
}
