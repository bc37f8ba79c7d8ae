/*
 * Sets a configurable joint's allowed movement along its Z axis to the given motion mode; both the
 * joint and the mode are supplied by the base class.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Z Motion")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Z Motion")]
public class ChangeConfigurableJointZMotion : AbstractChangeConfigurableJointMotion
{
	protected override void SetConfigurableJointMotion(ConfigurableJoint joint, ConfigurableJointMotion motion)
	{
		joint.zMotion = motion;
	}
}
