/*
 * Moves a rigidbody through a list of transforms one after another, each leg run by
 * Move.HermiteRigidbody over TimeToTraverseBetween seconds inside a coroutine. Trigger starts the
 * coroutine and returns at once with the expected total duration.
 */
using System.Collections;
using Galnenix;
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Hermite Rigidbody Towards Over Time")]
[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Hermite Rigidbody Towards Over Time")]
public class HermiteRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
    #region Animator-Inspector-Fields
    public float TimeToTraverseBetween = 1;
    public Transform[] PositionsToLerpToward;
    #endregion
    #region Methods

    #region Trigger

    /// <summary>
    /// Call the Trigger method by passing in targets for the location if the performer isn't located on the target object.
    /// </summary>
    /// <param name="rigidbodyToAffect">
    /// A <see cref="Rigidbody"/>
    /// </param>
    /// <returns>
    /// A <see cref="TriggerResult"/>
    /// </returns>
    protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
    {
        if (rigidbodyToAffect != null && !PositionsToLerpToward.IsNullOrEmpty())
        {
            StartCoroutine(HermitePositions(rigidbodyToAffect, TimeToTraverseBetween, PositionsToLerpToward));
            // The duration is array length times leg time, so 3 entries at 1 second give 3
            // seconds; null entries are counted here but skipped by the coroutine.
            return new TriggerResult(this, PositionsToLerpToward.Length*TimeToTraverseBetween);
        }
        return new TriggerResult(this, 0f, false);
    }

    Vector3 startPosition = Vector3.zero;

    #endregion
    private IEnumerator HermitePositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)
    {
        foreach (var target in positions)
        {
            if (target == null)
                continue;
            // Each leg starts from the rigidbody's position when that leg begins, not from the
            // previous target's position.
            startPosition = rigidbodyToAffect.position;

            // Yielding the nested coroutine waits for this leg to finish before the next target is
            // read.
            yield return StartCoroutine(Move.HermiteRigidbody(rigidbodyToAffect, startPosition, target.position, timeToTraverseBetween));
        }
    }
    #endregion
}
