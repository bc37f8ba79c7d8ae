/*
 * Fans a trigger out to groups of GameObjects after per-group delays: each ScheduledGameObject
 * gets its own coroutine that waits SecondsToWait, then triggers its GameObjectsToTrigger with the
 * original value through EntityUtility. Activation returns at once.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Scheduled Conduit")]
[Galnenix.GalnenixLogicMenu("Performer/Scheduled Conduit")]
public class ScheduledConduit : Performer
{
    public ScheduledGameObject[] ScheduledGameObjectsToTrigger;

    protected override TriggerResult OnActivatedByTrigger(object value)
    {
        float longestDelay = 0;

        foreach (ScheduledGameObject scheduledGameObject in ScheduledGameObjectsToTrigger)
        {
            StartCoroutine(TriggerScheduledGameObject(value, scheduledGameObject));

            // The groups wait in parallel, so the reported duration is the longest single wait,
            // e.g. delays of 0.5, 2 and 1 give 2.
            if (scheduledGameObject.SecondsToWait > longestDelay)
            {
                longestDelay = scheduledGameObject.SecondsToWait;
            }
        }

        return new TriggerResult(this, longestDelay);
    }

    public IEnumerator TriggerScheduledGameObject(object value, ScheduledGameObject scheduledGameObject)
    {
        yield return new WaitForSeconds(scheduledGameObject.SecondsToWait);

        EntityUtility.TriggerGameObjectEntities(this, scheduledGameObject.GameObjectsToTrigger, value);
    }
}
