/*
 * Copies bounciness, damper, limit and spring from a Galnenix.SoftJointLimit onto a
 * ConfigurableJoint's angular Z limit.
 */
using UnityEngine;
using Galnenix;

/// <summary>
///		This evented action changes the z angular limit of the assigned ConfigurableJoint.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Z Limit")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Angular Z Limit")]
public class ChangeConfigurableJointAngularZLimit : AbstractChangeConfigurableJointSoftJointLimit
{
	protected override void SetConfigurableJointSoftJointLimit(ConfigurableJoint configurableJoint, Galnenix.SoftJointLimit softJointLimit)
	{
		// This edits a struct copy and then writes it back; without the final assignment the joint
		// keeps its old limit, and other fields of the struct stay as they were.
		UnityEngine.SoftJointLimit limit = configurableJoint.angularZLimit;
		limit.bounciness 	= softJointLimit.Bounciness;
		limit.damper 		= softJointLimit.Damper;
		limit.limit 		= softJointLimit.Limit;
		limit.spring 		= softJointLimit.Spring;
		configurableJoint.angularZLimit = limit;
	}
}
