using UnityEngine;
using Galnenix;

/// <summary>
/// Change Spring Joint Min Distance
/// <para>Changes the active spring joint min distance.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Min Distance")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Joint/Spring Joint/Variables/Change Spring Joint Min Distance")]
public class ChangeSpringJointMinDistance : AbstractSpringJointEntity
{
	/// <summary>
	/// The distane to use.
	/// </summary>
	public float MinDistance;
	protected override TriggerResult Trigger (SpringJoint springJoint)
	{
		if(springJoint)
		{
			// minDistance is the lower end of the range where the spring exerts no force; nothing
			// here keeps it at or below maxDistance.
			springJoint.minDistance = MinDistance;
			return new TriggerResult(this, 0.0f, true); 
		}
		else
			return new TriggerResult(this, 0.0f, false); 
	}
}
