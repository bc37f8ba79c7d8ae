using UnityEngine;
using Galnenix;
[GalnenixLogicMenu("Performer/Component/Rigidbody/Variables/Change Collision Detection Mode", GalnenixLogicEntityNotification.New)]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Variables/Change Collision Detection Mode")]
public class ChangeCollisionDetectionMode : AbstractRigidbodyPerformer
{
    #region Animator-Inspector-Fields
    /// <summary>
    /// Discrete matches Unity's default for a new Rigidbody.
    /// </summary>
    public CollisionDetectionMode CollisionDetectionMode = CollisionDetectionMode.Discrete;
    #endregion


    #region Default-Methods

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
        // The target is used without a null check.
        target.collisionDetectionMode = CollisionDetectionMode;
        return new TriggerResult(this, 0f, true);
    }
    #endregion
}
