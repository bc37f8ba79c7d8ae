/*
 * Base for performers that copy the serialized SoftJointLimit onto one limit of a CharacterJoint.
 * Trigger returns the result built with 0f and false for a missing or destroyed joint. Otherwise
 * it passes the joint and the field to the subclass setter.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractChangeCharacterJointSoftJointLimit : AbstractCharacterJointEntity
    {
        public SoftJointLimit SoftJointLimit;
        protected abstract void SetCharacterJointSoftJointLimit(CharacterJoint characterJoint, SoftJointLimit softJointLimit);

        protected override TriggerResult Trigger(CharacterJoint characterJoint)
        {
            if (characterJoint)
            {
                SetCharacterJointSoftJointLimit(characterJoint, SoftJointLimit);
                return new TriggerResult(this);
            }
            return new TriggerResult(this, 0f, false);
        }
    }
}
