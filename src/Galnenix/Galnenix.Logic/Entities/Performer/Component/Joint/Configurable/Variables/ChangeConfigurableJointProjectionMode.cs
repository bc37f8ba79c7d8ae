/*
 * Copies the configured JointProjectionMode onto a ConfigurableJoint passed in by the base class
 * and reports success with zero time. A missing joint gives a failed result and leaves nothing
 * changed. Because projectionMode is a plain property, it is assigned directly, with no copy and
 * write-back.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Changes the ConfigurableJoint.projectionMode property.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Mode")]
[GalnenixLogicMenu("Performer/Component/Joint/Configurable Joint/Variables/Change Configurable Joint Projection Mode")]
public class ChangeConfigurableJointProjectionMode : AbstractConfigurableJointEntity
{
	/// <summary>
	/// <inheritdoc cref="ConfigurableJoint.projectionMode"/>
	/// </summary>
	public JointProjectionMode ProjectionMode;

	/// <inheritdoc cref="AbstractConfigurableJointEntity.Trigger"/>
	/// <remarks>
	/// <inheritdoc cref="ConfigurableJoint.projectionMode"/>
	/// </remarks>
	protected override TriggerResult Trigger(ConfigurableJoint configurableJoint)
	{
		// Unity's bool conversion fails for a null joint and also for a destroyed one.
		if(configurableJoint)
		{
			configurableJoint.projectionMode = ProjectionMode;
			return new TriggerResult(this, 0, true);
		}

		// No joint means nothing was changed, so the result is a failure.
		return new TriggerResult(this, 0, false);
	}
}
