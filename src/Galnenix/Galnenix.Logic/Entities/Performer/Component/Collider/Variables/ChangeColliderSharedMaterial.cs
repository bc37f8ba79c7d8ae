/*
 * Copies this entity's material settings onto the physic material a collider shares, so every
 * collider using that same material asset picks up the change.
 */
using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes a collider's shared physic material's configuration to be the same as the configuration held by this entity.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Variables/Change Collider Shared Material")]
[GalnenixLogicMenu("Performer/Component/Collider/Variables/Change Collider Shared Material")]
public class ChangeColliderSharedMaterial : AbstractColliderEntity
{
    public PhysicColliderMaterial SharedMaterial;

    protected override TriggerResult Trigger(Collider collider)
    {
        // A collider with no shared material fails here rather than getting one created, so
        // nothing is changed.
        if(collider && collider.sharedMaterial)
        {
            // The fields are copied one by one onto the existing material, and no new material is
            // assigned back to the collider.
            PhysicMaterial material = collider.sharedMaterial;
            material.bounceCombine = SharedMaterial.BounceCombine;
            material.bounciness = SharedMaterial.Bounciness;
            material.dynamicFriction = SharedMaterial.DynamicFriction;
            material.dynamicFriction2 = SharedMaterial.DynamicFriction2;
            material.frictionCombine = SharedMaterial.FrictionCombine;
            material.frictionDirection = SharedMaterial.FrictionDirection;
            material.frictionDirection2 = SharedMaterial.FrictionDirection2;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
