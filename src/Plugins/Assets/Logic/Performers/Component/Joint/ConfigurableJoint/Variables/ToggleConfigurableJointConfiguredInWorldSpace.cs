using UnityEngine;
using Galnenix;

/// <summary>
/// Toggle Configurable Joint Configured In World Space.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Toggle Configurable Joint Configured In World Space")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Toggle Configurable Joint Configured In World Space")]
public class ToggleConfigurableJointConfiguredInWorldSpace : AbstractConfigurableJointEntityToggle
{

	/// <summary>
	/// Gets the current active value for the configuredInWorldSpace.
	/// </summary>
	/// <returns>The current value.</returns>
	/// <param name="target">Current configurableJoint value.</param>
	protected override bool GetCurrent(ConfigurableJoint target)
	{
		// No null check is made here, so target must be a live ConfigurableJoint.
		return target.configuredInWorldSpace;
	}
	
	/// <summary>
	/// Sets the configuredInWorldSpace.
	/// </summary>
	/// <returns>The current.</returns>
	/// <param name="target">Target.</param>
	/// <param name="current">Toggle state value.</param>
	protected override TriggerResult SetCurrent(ConfigurableJoint target, bool current)
	{
		// This switches the joint's axes between world space and local space. The result is always
		// success.
		target.configuredInWorldSpace = current;
		return new TriggerResult(this, 0.0f, true);
	}
}
