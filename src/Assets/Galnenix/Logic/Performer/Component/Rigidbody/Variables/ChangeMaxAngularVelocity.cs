/*
 * Sets the target rigidbody's maximum angular velocity, in radians per second, after clamping the
 * configured value so it is not negative.
 */
using Galnenix;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Max Angular Velocity", Galnenix.GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Max Angular Velocity")]
public class ChangeMaxAngularVelocity : AbstractRigidbodyPerformer
{
	public float MaxAngularVelocity = 7.0f;

    protected override Galnenix.TriggerResult Trigger(Rigidbody target)
    {
		// The clamped value is written back to the field, so a setting of -3 becomes 0 for this
		// trigger and for every later one.
		MaxAngularVelocity = MaxAngularVelocity.Clamp(0.0f, float.PositiveInfinity);
        target.maxAngularVelocity = MaxAngularVelocity;
        return new Galnenix.TriggerResult(this);
    }
}
