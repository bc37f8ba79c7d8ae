/*
 * Each trigger moves the target transform part of the way toward another transform. Each axis has
 * its own frame-scaled speed, so repeated triggers give an eased approach.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Towards XYZ")]
[Galnenix.GalnenixLogicMenu("Performer/Component/Transform/Lerp Towards XYZ")]
public class LerpTowardsXYZ : AbstractTransformPerformer
{
	public Transform LerpToward;
	public float SpeedX = 1.0f;
	public float SpeedY = 1.0f;
	public float SpeedZ = 1.0f;

	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if (transformToAffect && LerpToward)
		{
			// The amount passed to Lerp is deltaTime times the axis speed, for example 0.05 at 60
			// fps with a speed of 3, so each step depends on frame time.
			float x = transformToAffect.position.x.Lerp(LerpToward.position.x, Time.deltaTime * SpeedX);
			float y = transformToAffect.position.y.Lerp(LerpToward.position.y, Time.deltaTime * SpeedY);
			float z = transformToAffect.position.z.Lerp(LerpToward.position.z, Time.deltaTime * SpeedZ);
			transformToAffect.position = new Vector3(x, y, z);
			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0f, false);
	}
}
