/*
 * Wakes each sleeping rigidbody; a body that is already awake, or null or destroyed, is left as is
 * and reported as a failure.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Performer/Component/Rigidbody/Wake Up")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Wake Up")]
public class WakeUp : AbstractRigidbodyPerformer
{
	protected override TriggerResult Trigger(Rigidbody rigidbody)
	{
		if(rigidbody && rigidbody.IsSleeping())
		{
			rigidbody.WakeUp();
			
			return new TriggerResult(this, 0, true);
		}
		return new TriggerResult(this, 0, false);
	}
}
