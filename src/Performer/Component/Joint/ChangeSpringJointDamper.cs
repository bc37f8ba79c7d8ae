/*
 * Sets the damper of each spring joint to Damper; null or destroyed joints report failure.
 */
using Galnenix;
using UnityEngine;

public class ChangeSpringJointDamper : AbstractSpringJointEntity
{
	public float Damper;
	
	protected override TriggerResult Trigger(SpringJoint springJoint)
	{
		if(springJoint)
		{
			springJoint.damper = Damper;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
