/*
 * Copies bounciness, damper, limit and spring from a Galnenix.SoftJointLimit onto a
 * CharacterJoint's high twist limit.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the high twist limit of the assigned CharacterJointss.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint High Twist Limit")]
[GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint High Twist Limit")]
public class ChangeCharacterJointHighTwistLimit : AbstractChangeCharacterJointSoftJointLimit
{
	protected override void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, Galnenix.SoftJointLimit softJointLimit)
	{
		// The property returns a struct copy, so it is read, edited and assigned back on the last
		// line; without that assignment the joint stays unchanged, and fields not set here keep
		// their current values.
		UnityEngine.SoftJointLimit limit = characterJoint.highTwistLimit;
		limit.bounciness 	= softJointLimit.Bounciness;
		limit.damper 		= softJointLimit.Damper;
		limit.limit 		= softJointLimit.Limit;
		limit.spring 		= softJointLimit.Spring;
		characterJoint.highTwistLimit = limit;
	}
}
