/*
 * Moves a rigidbody through a list of transforms in order, one leg at a time. Each leg is a
 * Move.BerpRigidbody coroutine, and the legs are chained inside one outer coroutine. Trigger
 * starts the chain and returns at once with an estimated duration.
 */
using UnityEngine;
using System.Collections;
using Galnenix;

[GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Berp Rigidbody Towards Over Time")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Berp Rigidbody Towards Over Time")]
public class BerpRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
    public Transform[] PositionsToLerpToward;
    public float TimeToTraverseBetween = 1;

    private Vector3 startPosition = Vector3.zero;

    protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
    {
        if (rigidbodyToAffect && !PositionsToLerpToward.IsNullOrEmpty())
        {
            StartCoroutine(BerpPositions(rigidbodyToAffect, TimeToTraverseBetween, PositionsToLerpToward));
            // The duration assumes every leg runs: 3 targets at 1 second each report 3 seconds,
            // even if some targets are null and skipped.
            return new TriggerResult(this, PositionsToLerpToward.Length * TimeToTraverseBetween, true);
        }

        return new TriggerResult(this, 0, false);
    }

    IEnumerator BerpPositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)
    {
        foreach (Transform position in positions)
        {
            if (position == null)
                continue;
            // Each leg starts from wherever the previous leg left the body, read at the moment the
            // leg begins.
            startPosition = rigidbodyToAffect.position;
            yield return StartCoroutine(Move.BerpRigidbody(rigidbodyToAffect, startPosition, position.position, timeToTraverseBetween));
        }
    }
}
