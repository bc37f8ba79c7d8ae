using UnityEngine;
using Galnenix;

/// <summary>
/// Change Character Joint Swing2Limit Performer.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 2 Limit")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 2 Limit")]
public class ChangeCharacterJointSwing2Limit : AbstractChangeCharacterJointSoftJointLimit
{
	/// <summary>
	/// Sets the character joint soft joint limit.
	/// </summary>
	/// <param name="characterJoint">Character joint.</param>
	/// <param name="softJointLimit">Soft joint limit.</param>
	protected override void SetCharacterJointSoftJointLimit (CharacterJoint characterJoint, Galnenix.SoftJointLimit softJointLimit)
	{
		// swing2Limit is a struct, so this is a copy. Editing the copy alone changes nothing until
		// it is assigned back below. The names are fully qualified because Galnenix also defines a
		// SoftJointLimit.
		UnityEngine.SoftJointLimit soft = characterJoint.swing2Limit;
		soft.bounciness = softJointLimit.Bounciness;
		soft.damper = softJointLimit.Damper;
		soft.limit = softJointLimit.Limit;
		soft.spring = softJointLimit.Spring;
		// Writing the whole struct back applies all four fields at once.
		characterJoint.swing2Limit = soft;
	}
}
