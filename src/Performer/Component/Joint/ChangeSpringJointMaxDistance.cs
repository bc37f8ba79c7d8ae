/*
 * Sets each spring joint's maxDistance to MaxDistance when triggered; a null or destroyed joint
 * gives a failed result, otherwise success with zero execution time.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Max Distance")]
[GalnenixLogicMenu("Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Max Distance")]
public class ChangeSpringJointMaxDistance : AbstractSpringJointEntity
{
	public float MaxDistance;
	
	protected override TriggerResult Trigger(SpringJoint springJoint)
	{
		if(springJoint)
		{
			springJoint.maxDistance = MaxDistance;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
