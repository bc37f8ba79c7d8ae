using UnityEngine;
using Galnenix;
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Constraints", GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Constraints")]
public class ChangeConstraints : AbstractRigidbodyPerformer
{
    /// <summary>
    /// Assignment replaces every freeze flag; None unfreezes all axes.
    /// </summary>
    public RigidbodyConstraints Constraints = RigidbodyConstraints.None;

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="target">
    /// A <see cref="Rigidbody"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(Rigidbody target)
    {
        // Always reports success.
        target.constraints = Constraints;
        return new TriggerResult(this, 0f, true);
    }
}
