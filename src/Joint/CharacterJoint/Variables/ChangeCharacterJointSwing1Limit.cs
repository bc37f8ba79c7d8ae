/*
 * Performer that replaces a CharacterJoint's swing 1 limit values with those held in the inherited
 * SoftJointLimit field.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 1 Limit")]
    [AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Character Joint/Variables/Change Character Joint Swing 1 Limit")]
    public class ChangeCharacterJointSwing1Limit : AbstractChangeCharacterJointSoftJointLimit
    {
        protected override void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, SoftJointLimit softJointLimit)
        {
            // The value is read out, changed field by field and written back. Fields the
            // field-by-field copy does not touch keep their current values on the joint.
            var swing1Limit = characterJoint.swing1Limit;
            swing1Limit.bounciness = softJointLimit.Bounciness;
            swing1Limit.damper = softJointLimit.Damper;
            swing1Limit.limit = softJointLimit.Limit;
            swing1Limit.spring = softJointLimit.Spring;
            characterJoint.swing1Limit = swing1Limit;
        }
    }
}
