/*
 * Sets each box collider's center to the Center vector, in the collider's local space; a null or
 * destroyed collider is skipped and reported as a failure.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Collider/Box Collider/Variables/Change Box Collider Center")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Box Collider/Variables/Change Box Collider Center")]
public class ChangeBoxColliderCenter : AbstractBoxColliderEntity
{
	public Vector3 Center;
	
	protected override TriggerResult Trigger(BoxCollider collider)
	{
		if(collider)
		{
			collider.center = Center;
			
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
