using UnityEngine;
using Galnenix;

/// <summary>
/// Uses Vector3.RotateTowards with the given rotation variables and moves the Rigidbody to the result.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Rigidbody/Move Rotate Rigidbody Towards")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Move Rotate Rigidbody Towards")]
public class MoveRotateRigidbodyTowards : AbstractRigidbodyPerformer
{
	/// <summary>
	/// The maxRadiansDelta of RotateTowards.
	/// </summary>
	public float MaxDelta = 1;
	
	/// <summary>
	/// The maxMagnitudeDelta of RotateTowards.
	/// </summary>
	public float MagnitudeDelta = 1.0f;
	
	/// <summary>
	/// Drag and drop a Transform to use for Rotation towards.
	/// </summary>
	public Transform RotateToward;
	protected override TriggerResult Trigger (Rigidbody rigidbodyToAffect)
	{
		if (rigidbodyToAffect && RotateToward)
		{	
			// MaxDelta is in radians per trigger, not per second, so the turn rate depends on how
			// often this runs. For example, 1 is about 57 degrees per call.
			Vector3 rotation = Vector3.RotateTowards (rigidbodyToAffect.transform.forward, RotateToward.forward, MaxDelta, MagnitudeDelta);
			// Vector3.up is the up hint for LookRotation. MoveRotation applies the result through
			// the physics body.
			rigidbodyToAffect.MoveRotation (Quaternion.LookRotation (rotation, Vector3.up));
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
