/*
 * Base for performers that copy the serialized SoftJointLimit onto one limit of a
 * ConfigurableJoint. Trigger skips a missing or destroyed joint with the result built with 0f and
 * false, and otherwise calls the subclass setter.
 */
using UnityEngine;
namespace Galnenix
{    
    public abstract class AbstractChangeConfigurableJointSoftJointLimit : AbstractConfigurableJointEntity
    {
        public SoftJointLimit SoftJointLimit;
        protected abstract void SetConfigurableJointSoftJointLimit(ConfigurableJoint configurableJoint, SoftJointLimit softJointLimit);
		
		protected override TriggerResult Trigger (ConfigurableJoint configurableJoint)
		{
		    if (configurableJoint)
		    {
		        SetConfigurableJointSoftJointLimit(configurableJoint, SoftJointLimit);
				return new TriggerResult(this);
		    }
            return new TriggerResult(this, 0f, false);
		}
    }
}
