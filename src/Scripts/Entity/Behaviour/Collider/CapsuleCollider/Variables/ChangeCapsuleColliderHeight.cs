/*
 * Sets the height of each capsule collider in the CapsuleColliders array to Height.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to change the height of a capsule collider
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Capsule Collider/Variables/Change Capsule Collider Height")]
[GalnenixLogicMenu("Performer/Component/Collider/Capsule Collider/Variables/Change Capsule Collider Height")]
public class ChangeCapsuleColliderHeight : AbstractCapsuleColliderEntity
{
    public float Height;

    protected override TriggerResult Trigger(CapsuleCollider capsuleCollider)
    {
        // A null slot fails; the base class ANDs results, so one empty slot fails the activation
        // while the other colliders still change.
        if (capsuleCollider)
        {
            capsuleCollider.height = Height;
            return new TriggerResult(this);
        }
        else return new TriggerResult(this, 0, false);
    }
}
