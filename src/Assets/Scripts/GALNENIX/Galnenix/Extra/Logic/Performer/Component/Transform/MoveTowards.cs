/*
 * Each trigger moves the target transform toward another transform through the LerpPosition
 * extension, with MaxDelta as its step setting.
 */
using Galnenix;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Component/Transform/Move Towards")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Move Towards")]
public class MoveTowards : AbstractTransformPerformer
{
	public Transform MoveToward;
	public float MaxDelta = 1.0f;

	private Vector3 startPosition = Vector3.zero;

	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if (transformToAffect && MoveToward)
		{
			// Read fresh on every trigger, so each step starts from the current position and not
			// from the first one.
			startPosition = transformToAffect.position;
			transformToAffect.LerpPosition(startPosition, MoveToward.position, MaxDelta);

			return new TriggerResult(this);
		}

		return new TriggerResult(this, 0f, false);
	}
}
