using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 1 Limit")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 1 Limit")]
    public class ChangeCharacterJointSwing1Limit : AbstractChangeCharacterJointSoftJointLimit
    {
        protected override void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, SoftJointLimit softJointLimit)
        {
            var lowAngularXLimit = characterJoint.swing1Limit;
            lowAngularXLimit.bounciness = softJointLimit.Bounciness;
            lowAngularXLimit.damper = softJointLimit.Damper;
            lowAngularXLimit.limit = softJointLimit.Limit;
            lowAngularXLimit.spring = softJointLimit.Spring;
            characterJoint.swing1Limit = lowAngularXLimit;
        }
    }
}
