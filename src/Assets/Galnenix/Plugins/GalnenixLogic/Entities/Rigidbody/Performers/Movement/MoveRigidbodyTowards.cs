/*
 * Moves a rigidbody one step toward a target transform per trigger, so it must be triggered
 * repeatedly, such as every frame, to arrive.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Move Rigidbody Towards")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Move Rigidbody Towards")]
public class MoveRigidbodyTowards : AbstractRigidbodyPerformer
{
    public Transform MoveToward;
    public float MaxDelta = 1;

    protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
    {
        if (rigidbodyToAffect && MoveToward)
        {
            // The step is MaxDelta units per second times the frame time. At 0.02 s and MaxDelta 1
            // it moves 0.02 units, and it never passes the target.
            Vector3 position = Vector3.MoveTowards(rigidbodyToAffect.position, MoveToward.position, Time.deltaTime * MaxDelta);
            rigidbodyToAffect.MovePosition(position);

            return new TriggerResult(this, 0, true);
        }

        return new TriggerResult(this, 0, false);
    }
}
