using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an abstract for entities to change configurable joint drives.
/// </summary>
public abstract class AbstractChangeConfigurableJointDrive : AbstractConfigurableJointEntity
{
	/// <summary>
	/// Applied to every target. Each subclass chooses which drive on the joint receives these
	/// values.
	/// </summary>
	public ConfigurableJointDrive Drive;
	
	protected override TriggerResult Trigger (ConfigurableJoint target)
	{
		if (target)
		{
			SetConfigurableJointDrive (target, Drive);
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
	
	protected abstract void SetConfigurableJointDrive(ConfigurableJoint joint, ConfigurableJointDrive drive);
}
