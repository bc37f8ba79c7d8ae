using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Modifies a rigidbody's inertia tensor rotation.
/// </summary>
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Inertia Tensor Rotation", GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Inertia Tensor Rotation")]
public class ChangeInertiaTensorRotation : AbstractRigidbodyPerformer
{
    /// <summary>
    /// Where the inertia tensor's local frame is now rotated towards.
    /// </summary>
    public Vector3 InertiaTensorRotation = Vector3.zero;

    /// <summary>
    /// Updates the inertial tensor rotation of a Rigidbody.
    /// </summary>
    /// <param name="target">The rigidbody whose inertial tensor rotation is going to be changed.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // The field holds Euler angles in degrees. For example, (0, 90, 0) becomes a quarter turn
        // about Y.
        target.inertiaTensorRotation = Quaternion.Euler(InertiaTensorRotation);
        return new TriggerResult(this, 0f, true);
    }
}
