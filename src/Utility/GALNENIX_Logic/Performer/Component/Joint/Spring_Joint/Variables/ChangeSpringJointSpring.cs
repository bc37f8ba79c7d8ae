/*
 * Sets a spring joint's spring strength to the Spring value, and reports failure when the joint is
 * missing.
 */
using UnityEngine;
using Galnenix;

/// <summary>
/// Changes a spring joint's Spring.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Spring")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Spring")]
public class ChangeSpringJointSpring : AbstractSpringJointEntity
{
	/// <summary>
	/// Written to SpringJoint.spring as given, with no clamping here.
	/// </summary>
	public float Spring;

	protected override TriggerResult Trigger (SpringJoint springJoint)
	{
		// A destroyed or unassigned joint fails without changing anything.
		if (springJoint)
		{
			springJoint.spring = Spring;
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
