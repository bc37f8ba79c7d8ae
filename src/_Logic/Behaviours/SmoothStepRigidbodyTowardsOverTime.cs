/*
 * Moves a rigidbody through a list of Transforms one after another, each leg eased by
 * Galnenix.Move.SmoothStepRigidbody over TimeToTraverseBetween seconds. Trigger starts the
 * sequence as a coroutine and reports its expected length, or failure when the rigidbody or list
 * is missing.
 */
using UnityEngine;
using System.Collections;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Performer/Component/Rigidbody/Movement/Berp Rigidbody Towards Over Time")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Component/Rigidbody/Movement/Berp Rigidbody Towards Over Time")]
public class SmoothStepRigidbodyTowardsOverTime : AbstractRigidbodyPerformer
{
    public float TimeToTraverseBetween = 1f;
    public Transform[] PositionsToLerpToward;
    private Vector3 startPosition = Vector3.zero;

    protected override TriggerResult Trigger(Rigidbody rigidbodyToAffect)
    {
        if (rigidbodyToAffect
            && !PositionsToLerpToward.IsNullOrEmpty())
        {
            StartCoroutine(SmoothStepPositions(rigidbodyToAffect, TimeToTraverseBetween, PositionsToLerpToward));

            // The expected length is entries times leg time, e.g. three positions at 1 second each
            // report 3.
            return new TriggerResult(this, PositionsToLerpToward.Length * TimeToTraverseBetween);
        }
        else
            return new TriggerResult(this, 0, false);
    }

    private IEnumerator SmoothStepPositions(Rigidbody rigidbodyToAffect, float timeToTraverseBetween, params Transform[] positions)
    {
        foreach (Transform position in positions)
        {
            if (position == null)
                continue;
            // Each leg starts from where the rigidbody is now, and yielding the nested coroutine
            // waits for that leg to end before the next begins.
            startPosition = rigidbodyToAffect.position;
            yield return StartCoroutine(Galnenix.Move.SmoothStepRigidbody(rigidbodyToAffect, startPosition, position.position, timeToTraverseBetween));
        }
    }
}
