/*
 * Moves the center of a SphereCollider to the stored Center vector, and fails without any change
 * when no collider is given.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action changes the Center attribute of a SphereCollider.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Sphere Collider/Variables/Change Sphere Collider Center")]
[GalnenixLogicMenu("Performer/Component/Collider/Sphere Collider/Variables/Change Sphere Collider Center")]
public class ChangeSphereColliderCenter : AbstractSphereColliderEntity
{
	public Vector3 Center;
	
	protected override TriggerResult Trigger (SphereCollider sphereCollider)
	{
		// Unity's bool conversion is false both for null and for a destroyed collider, so both
		// cases fail.
		if ( sphereCollider)
		{
			sphereCollider.center = Center;
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
