using UnityEngine;
namespace Galnenix
{    
    [GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Low Twist Limit")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Low Twist Limit")]
	public class ChangeCharacterJointLowTwistLimit : AbstractChangeCharacterJointSoftJointLimit 
	{        
        protected override void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, SoftJointLimit softJointLimit)
        {
            var lowAngularXLimit = characterJoint.lowTwistLimit;
            lowAngularXLimit.bounciness = softJointLimit.Bounciness;
            lowAngularXLimit.damper = softJointLimit.Damper;
            lowAngularXLimit.limit = softJointLimit.Limit;
            lowAngularXLimit.spring = softJointLimit.Spring;
            characterJoint.lowTwistLimit = lowAngularXLimit;
        }
        
	}
}
