using System.Collections;
using Galnenix;
using UnityEngine;

/// <summary>
/// Moves the target through the positions in array order on a coroutine, so Trigger returns before
/// the move ends.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Transform/Lerp Towards Over Time")]
[GalnenixLogicMenu("Performer/Component/Transform/Lerp Towards Over Time")]
public class LerpTowardsOverTime : AbstractTransformPerformer
{
    public Transform[] PositionsToLerpToward;
    public float TimeToTraverseBetween = 1;
    private Vector3 startPosition = Vector3.zero;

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
        if (transformToAffect && !PositionsToLerpToward.IsNullOrEmpty())
        {
            StartCoroutine(LerpPositions(transformToAffect, TimeToTraverseBetween, PositionsToLerpToward));
            // The figure is Length times TimeToTraverseBetween, with null entries counted. For
            // example, 3 positions at 2 seconds give 6.
            return new TriggerResult(this, (PositionsToLerpToward.Length * TimeToTraverseBetween));
        }
        return new TriggerResult(this, 0f, false);
    }

    private IEnumerator LerpPositions(Transform transformToAffect, float timeToTraverseBetween, params Transform[] positions)
    {
        foreach (var target in positions)
        {
            if (target == null)
                continue;
            // Each leg starts from the transform's current position, not from the previous target.
            startPosition = transformToAffect.position;

            yield return StartCoroutine(Move.LerpTransform(transformToAffect, startPosition, target.position, timeToTraverseBetween));
        }
    }
}
