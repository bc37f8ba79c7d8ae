using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Modifies a rigidbody's inertia tensor.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Inertia Tensor")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Inertia Tensor", GalnenixLogicEntityNotification.New)]
public class ChangeInertiaTensor : AbstractRigidbodyPerformer
{
    /// <summary>
    /// The diagonal inertia tensor of mass relative to the center of mass.
    /// </summary>
    public Vector3 InertiaTensor = Vector3.zero;

    /// <summary>
    /// Changes Inertia Tensor for a RigidBody.
    /// </summary>
    /// <param name="target">The Rigidbody for which to change the InertiaTensor.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // Once set, this replaces the tensor Unity derives from the colliders. A zero component
        // leaves that axis without rotational inertia.
        target.inertiaTensor = this.InertiaTensor;
        return new TriggerResult(this, 0f, true);
    }
}
