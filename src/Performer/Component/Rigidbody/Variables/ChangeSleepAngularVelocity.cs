/*
 * Sets each rigidbody's sleepAngularVelocity, the rotation speed below which the body may fall
 * asleep, to this component's value.
 */
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Sleep Angular Velocity")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Sleep Angular Velocity", GalnenixLogicEntityNotification.New)]
public class ChangeSleepAngularVelocity : AbstractRigidbodyPerformer
{
	public float SleepAngularVelocity  = 0.14f;
	
	protected override TriggerResult Trigger(Rigidbody target)
	{
		// The result of Clamp is written back to the field itself, not only passed to the
		// rigidbody.
		SleepAngularVelocity = SleepAngularVelocity.Clamp(0, float.PositiveInfinity);
		
		target.sleepAngularVelocity = SleepAngularVelocity;
		
		return new TriggerResult(this, 0, true);
	}
}
