using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes a collider's own physic material's configuration to be the same as the configuration held by this entity.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Collider/Variables/Change Collider Material")]
[GalnenixLogicMenu("Performer/Component/Collider/Variables/Change Collider Material")]
public class ChangeColliderMaterial : AbstractColliderEntity
{
    public PhysicColliderMaterial Material;

    protected override TriggerResult Trigger(Collider collider)
    {
        if (collider)
        {
            // Reading Collider.material gives this collider its own copy of a material it shares,
            // so the edits below reach no other collider.
            PhysicMaterial material = collider.material;
            // Only these seven values are copied. The material's other settings keep their values.
            material.bounceCombine = Material.BounceCombine;
            material.bounciness = Material.Bounciness;
            material.dynamicFriction = Material.DynamicFriction;
            material.dynamicFriction2 = Material.DynamicFriction2;
            material.frictionCombine = Material.FrictionCombine;
            material.frictionDirection = Material.FrictionDirection;
            material.frictionDirection2 = Material.FrictionDirection2;
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
}
