/*
 * Sets each box collider's size to the Size vector, measured in the object's local space; a null
 * or destroyed collider makes that call report failure instead.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Collider/Box Collider/Variables/Change Box Collider Size")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Box Collider/Variables/Change Box Collider Size")]
public class ChangeBoxColliderSize : AbstractBoxColliderEntity
{
	public Vector3 Size;
	
	protected override TriggerResult Trigger(BoxCollider collider)
	{
		if(collider)
		{
			collider.size = Size;
			
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
