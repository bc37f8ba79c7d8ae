using UnityEngine;
using Galnenix;

/// <summary>
/// Provides an abstract for entities to change configurable joint motions.
/// </summary>
public abstract class AbstractChangeConfigurableJointMotion : AbstractConfigurableJointEntity
{
	/// <summary>
	/// Applied to every target. Each subclass chooses which motion axis of the joint receives it.
	/// </summary>
	public ConfigurableJointMotion Motion;
	
	protected override TriggerResult Trigger (ConfigurableJoint target)
	{
		if (target)
		{
			SetConfigurableJointMotion (target, Motion);
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
	
	protected abstract void SetConfigurableJointMotion(ConfigurableJoint joint, ConfigurableJointMotion motion);
}
