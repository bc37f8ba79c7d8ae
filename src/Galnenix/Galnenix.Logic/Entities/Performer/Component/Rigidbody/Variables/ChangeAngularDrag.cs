using Galnenix;
using UnityEngine;

/// <summary>
/// [GALNENIX Layer: PERFORMER]
/// 
/// Modifies a rigidbody's angularDrag value.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Angular Drag")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Angular Drag", GalnenixLogicEntityNotification.New)]
public class ChangeAngularDrag : AbstractRigidbodyPerformer
{
    /// <summary>
    /// A drag coefficient used by the physics system to slow rigidbody rotation.
    /// </summary>
    public float AngularDrag = 0f;

    /// <summary>
    /// Changes the angular drag used by the physics system.
    /// </summary>
    /// <param name="target">Actor whose drag is being changed.</param>
    /// <returns>Always true.</returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // Higher values slow rotation faster; zero leaves spin undamped.
        target.angularDrag = this.AngularDrag;
        return new TriggerResult(this, 0f,  true);
    }
}
