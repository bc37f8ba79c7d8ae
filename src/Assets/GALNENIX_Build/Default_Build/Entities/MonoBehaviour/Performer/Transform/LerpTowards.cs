using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Towards")]
[GalnenixLogicMenu("Performer/Component/Transform/Lerp Towards")]
public class LerpTowards : AbstractTransformPerformer
{
    #region Animator-Inspector-Fields
    public float Speed = 1.0f;
    /// <summary>
    /// ##OwnerRequired:True##
    /// </summary>
    public Transform PositionToLerpToward;
    #endregion
    #region Serialized-Fields
    #endregion
    #region Checking-Can-Call-Method-Is-True
    #endregion
    #region De-serialization-Fields
    #endregion
    #region All-Other-Fields
    /// <summary>
    /// Kept as a field but rewritten on every trigger before use.
    /// </summary>
    private Vector3 positionToStartFrom = Vector3.zero;
    #endregion
    #region Methods
    #endregion

    #region Default-Methods
    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="transformToAffect">
    /// A <see cref="Transform"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        // Both the mover and the goal must exist, also counting destroyed objects as missing.
        if (transformToAffect && PositionToLerpToward)
        {
            positionToStartFrom = transformToAffect.position;
            // Only one partial step per trigger: at 50 fps and Speed 1 the factor is 0.02, so
            // reaching the goal needs repeated triggers.
            transformToAffect.LerpPosition(positionToStartFrom, PositionToLerpToward.position, UnityEngine.Time.deltaTime * Speed);
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
    #endregion
}
