/*
 * Sets the target capsule collider's local center to the configured Center vector when triggered;
 * a missing or destroyed collider reports failure and is left unchanged.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Component/Collider/Capsule Collider/Variables/Change Capsule Collider Center")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Capsule Collider/Variables/Change Capsule Collider Center")]
public class ChangeCapsuleColliderCenter : AbstractCapsuleColliderEntity
{
    public Vector3 Center;
    protected override TriggerResult Trigger(CapsuleCollider capsuleCollider)
    {
        if (capsuleCollider)
        {
            capsuleCollider.center = Center;
            return new TriggerResult(this);
        }
        else
            return new TriggerResult(this, 0, false);
    }
}
