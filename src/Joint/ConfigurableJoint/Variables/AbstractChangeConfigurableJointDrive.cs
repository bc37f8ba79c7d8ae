/*
 * Base for performers that apply the serialized JointDrive to one drive of a ConfigurableJoint. A
 * missing or destroyed joint gets the result built with 0f and false. Otherwise the subclass
 * setter receives the joint and the drive.
 */
using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractChangeConfigurableJointDrive : AbstractConfigurableJointEntity
    {
        public ConfigurableJointDrive JointDrive;
        protected abstract void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive);
		
		protected override TriggerResult Trigger (ConfigurableJoint configurableJoint)
		{
		    if (configurableJoint)
		    {
		        SetConfigurableJointDrive(configurableJoint, JointDrive);
		        return  new TriggerResult(this);
		    }
            return new TriggerResult(this, 0f, false);
		}
    }
}
