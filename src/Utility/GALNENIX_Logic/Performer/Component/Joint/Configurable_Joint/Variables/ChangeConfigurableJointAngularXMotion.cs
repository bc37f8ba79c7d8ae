using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the configurable joint angularXMotion of the joint. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular X Motion")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular X Motion")]
public class ChangeConfigurableJointAngularXMotion : AbstractChangeConfigurableJointMotion
{
	protected override void SetConfigurableJointMotion (ConfigurableJoint joint, ConfigurableJointMotion motion)
	{
		// Sets Locked, Limited or Free for rotation about the joint's X axis only.
		joint.angularXMotion = motion;
	}
}
