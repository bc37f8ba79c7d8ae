/*
 * Overwrites the rigidbody's velocity with Velocity on each trigger and reports a zero-duration
 * success. The default of zero halts its linear motion.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Velocity", GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Velocity")]
public class ChangeVelocity : AbstractRigidbodyPerformer
{
    public Vector3 Velocity = Vector3.zero;

    protected override TriggerResult Trigger(Rigidbody target)
    {
        // The target is used directly, so it must be a live rigidbody.
        target.velocity = Velocity;

        return new TriggerResult(this, 0, true);
    }
}
