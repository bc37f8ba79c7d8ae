/*
 * Sets the rigidbody's linear drag to Drag on each trigger and reports a zero-duration success.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Drag")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Drag", GalnenixLogicEntityNotification.New)]
public class ChangeDrag : AbstractRigidbodyPerformer
{
    public float Drag = 0;

    protected override TriggerResult Trigger(Rigidbody target)
    {
        // Requires a live rigidbody, because the target is used without a null check.
        target.drag = Drag;

        return new TriggerResult(this, 0, true);
    }
}
