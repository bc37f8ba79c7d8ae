using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Changes the center of mass of a rigidbody.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Center Of Mass")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Center Of Mass", GalnenixLogicEntityNotification.New)]
public class ChangeCenterOfMass : AbstractRigidbodyPerformer
{
    /// <summary>
    /// Specifies the new center of mass.
    /// </summary>
    public Vector3 CenterOfMass = Vector3.zero;

    /// <summary>
    /// Changes the center of mass for a rigidbody.
    /// </summary>
    /// <param name="target">The object whose center of mass will be changed.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // The value is in the rigidbody's local space. Once it is set, Unity stops deriving the
        // center of mass from the colliders.
        target.centerOfMass = this.CenterOfMass;
        return new TriggerResult(this, 0f, true);
    }
}
