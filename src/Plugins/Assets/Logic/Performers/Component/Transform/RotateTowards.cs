using UnityEngine;
using Galnenix;

/// <summary>
/// Rotate Towards
/// <para>Rotate Towards to target transform.</para>
/// </summary>
[GalnenixLogicMenu("Performer/Component/Transform/Rotate Towards")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Rotate Towards")]
public class RotateTowards : AbstractTransformPerformer
{
	/// <summary>
	/// Transform to rotate towards.
	/// </summary>
	public Transform RotateToward;
	/// <summary>
	/// The max degrees delta he transform can rotate.
	/// </summary>
	public float MaxDelta = 1.0f;
	/// <summary>
	/// The magnitude of the vector that limits the rotation delta he transform can rotate.
	/// </summary>
	public float MagnitudeDelta = 1.0f;
	
	/// <summary>
	/// Trigger the specified transformToAffect.
	/// </summary>
	/// <param name="transformToAffect">Transform to affect.</param>
	protected override TriggerResult Trigger (Transform transformToAffect)
	{
		if(transformToAffect && RotateToward)
		{
			// MaxDelta is in degrees and is converted to radians, so 1° becomes about 0.01745 rad
			// per trigger. Both inputs are unit forward vectors, so MagnitudeDelta cannot change
			// the length.
			Vector3 newRotation = Vector3.RotateTowards(transformToAffect.forward, RotateToward.forward, MaxDelta * Mathf.Deg2Rad, MagnitudeDelta);
			// Each trigger rotates by at most MaxDelta, so reaching the target takes repeated
			// triggers.
			transformToAffect.forward = newRotation;
			return new TriggerResult(this, 0.0f, true);
		}
		else 
			return new TriggerResult(this, 0.0f, false);
	}
}
