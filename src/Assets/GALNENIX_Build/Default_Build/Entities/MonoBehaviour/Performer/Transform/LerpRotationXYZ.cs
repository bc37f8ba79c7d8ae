/*
 * Each activation calls the LerpRotation extension on the transform with its current Euler angles,
 * the serialized target rotation, and Time.deltaTime scaled by speed. The start rotation is read
 * again on every call.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Towards XYZ")]
[GalnenixLogicMenu("Performer/Component/Transform/Lerp Towards XYZ")]
public class LerpRotationXYZ : AbstractTransformPerformer
{
    #region Animator-Inspector-Fields
    /// <summary>
    /// ##OwnerRequired:True##
    /// </summary>
    [SerializeField]
    private Vector3 rotationToLerpToward = Vector3.zero;
    [SerializeField]
    private float speed = 1.0f;
    #endregion
    #region All-Other-Fields
    private Vector3 rotationToStartFrom = Vector3.zero;
    #endregion
    #region Methods
    protected override TriggerResult Trigger(Transform transformToAffect)
    {
        if (transformToAffect != null)
        {
            rotationToStartFrom = transformToAffect.eulerAngles;
            // Example: speed 2 at 0.02 seconds per frame gives a third argument of 0.04.
            transformToAffect.LerpRotation(rotationToStartFrom, rotationToLerpToward, UnityEngine.Time.deltaTime * speed);
            return new TriggerResult(this, 0f, true);
        }
        return new TriggerResult(this, 0f, false);
    }
    #endregion
}
