/*
 * Unparents all direct children of the given Transform through Transform.DetachChildren, and
 * returns a failed result without change when the Transform is null.
 */
using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action detaches children from the assigned Transform.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Detach Children")]
[GalnenixLogicMenu("Performer/Component/Transform/Detach Children")]
public class DetachChildren : AbstractTransformPerformer
{	
	protected override TriggerResult Trigger(Transform transformToAffect)
	{
		if ( transformToAffect != null )
		{
			transformToAffect.DetachChildren();
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
