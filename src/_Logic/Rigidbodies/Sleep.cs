/*
 * Puts the target rigidbody to sleep when triggered; a missing rigidbody, or one already asleep,
 * makes the trigger report failure without calling Sleep.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Sleep")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Sleep")]
public class Sleep : AbstractRigidbodyPerformer
{ 
    protected override TriggerResult Trigger(Rigidbody rigidbody)
    {
        if (rigidbody && !rigidbody.IsSleeping())
        {
            rigidbody.Sleep();

            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
