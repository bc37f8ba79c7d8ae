using UnityEngine;
namespace Galnenix
{
    public abstract class AbstractChangeConfigurableJointDrive : AbstractConfigurableJointEntity
    {
        public ConfigurableJointDrive JointDrive;
        protected abstract void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive);
		
		protected override TriggerResult Trigger (ConfigurableJoint configrableJoint)
		{
		    if (configrableJoint)
		    {
		        SetConfigurableJointDrive(configrableJoint, JointDrive);
		        return  new TriggerResult(this);
		    }
            return new TriggerResult(this, 0f, false);
		}
    }
}
