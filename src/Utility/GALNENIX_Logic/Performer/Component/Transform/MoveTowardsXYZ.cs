using UnityEngine;
using Galnenix;

/// <summary>
/// Moves the transform towards another transform, with a separate maximum speed for each axis.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Transform/Move Towards XYZ")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Move Towards XYZ")]
public class MoveTowardsXYZ : AbstractTransformPerformer
{
	/// <summary>
	/// The Transform to move towards.
	/// </summary>
	public Transform MoveToward;

	/// <summary>
	/// Maximum movement per second on the x axis.
	/// </summary>
	public float MaxDeltaX;

	/// <summary>
	/// Maximum movement per second on the y axis.
	/// </summary>
	public float MaxDeltaY;

	/// <summary>
	/// Maximum movement per second on the z axis.
	/// </summary>
	public float MaxDeltaZ;

	/// <summary>
	/// Both this transform and MoveToward must exist, or nothing moves.
	/// </summary>
	protected override TriggerResult Trigger (Transform transformToAffect)
	{
		if (transformToAffect && MoveToward)
		{
			Vector3 from = transformToAffect.position;
			Vector3 to = MoveToward.position;
			// Each axis moves independently and never overshoots. For example, MaxDeltaX 2 at a
			// deltaTime of 0.02 moves at most 0.04. The rate is per second only when triggered
			// once per frame.
			float newX = Mathf.MoveTowards (from.x, to.x, Time.deltaTime * MaxDeltaX);
			float newY = Mathf.MoveTowards (from.y, to.y, Time.deltaTime * MaxDeltaY);
			float newZ = Mathf.MoveTowards (from.z, to.z, Time.deltaTime * MaxDeltaZ);
			transformToAffect.position = new Vector3 (newX, newY, newZ);
			return new TriggerResult (this, 0, true);
		}
		return new TriggerResult (this, 0, false);
	}
}
