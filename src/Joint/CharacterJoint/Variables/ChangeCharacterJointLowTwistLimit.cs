/*
 * Performer that overwrites a CharacterJoint's low twist limit with the bounciness, damper, limit
 * and spring from the inherited SoftJointLimit field.
 */
using UnityEngine;
namespace Galnenix
{    
    [GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Low Twist Limit")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Low Twist Limit")]
	public class ChangeCharacterJointLowTwistLimit : AbstractChangeCharacterJointSoftJointLimit 
	{        
        protected override void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, SoftJointLimit softJointLimit)
        {
            // The limit comes back as a struct copy, so it is edited and then assigned back.
            // Editing only the copy would leave the joint unchanged.
            var lowTwistLimit = characterJoint.lowTwistLimit;
            lowTwistLimit.bounciness = softJointLimit.Bounciness;
            lowTwistLimit.damper = softJointLimit.Damper;
            lowTwistLimit.limit = softJointLimit.Limit;
            lowTwistLimit.spring = softJointLimit.Spring;
            characterJoint.lowTwistLimit = lowTwistLimit;
        }
        
	}
}
