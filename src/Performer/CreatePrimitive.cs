/*
 * Creates a primitive of the chosen type each time it is triggered, then optionally parents it and
 * copies a world pose from reference transforms.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Object/GameObject/Create Primitive")]
[GalnenixLogicMenu("Performer/Object/GameObject/Create Primitive")]
public class CreatePrimitive : Performer
{
	public Transform Parent;
	
	public PrimitiveType Type = PrimitiveType.Cube;
	
	public Transform Position;
	public Transform Rotation;
	
	protected override TriggerResult OnActivatedByTrigger(object value)
	{
		GameObject newObject = GameObject.CreatePrimitive(Type);
			
		if(Parent)
		{
			newObject.transform.parent = Parent;
		}
			
		// Position and rotation are set after parenting and in world space, so the object takes
		// the reference's pose whatever the parent's transform is.
		if(Position)
		{
			newObject.transform.position = Position.position; 
		}
			
		if(Rotation)
		{
			newObject.transform.rotation = Rotation.rotation; 
		}
			
		return new TriggerResult(this,0,true); 
	}
}
