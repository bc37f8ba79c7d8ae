using UnityEngine;
using Galnenix;

/// <summary>
/// Changes the sphere collider radius of the SphereCollider. Will accept multiple targets.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Collider/Sphere Collider/Variables/Change Sphere Collider Radius")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Sphere Collider/Variables/Change Sphere Collider Radius")]
public class ChangeSphereColliderRadius : AbstractSphereColliderEntity
{
	/// <summary>
	/// The Radius in Unity Units of the sphere collider
	/// </summary>
	public float Radius;

	protected override TriggerResult Trigger (SphereCollider sphereCollider)
	{
		if (sphereCollider)
		{	
			// Radius is in local space. Its world size also scales with the largest absolute axis
			// scale of the transform.
			sphereCollider.radius = Radius;
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
