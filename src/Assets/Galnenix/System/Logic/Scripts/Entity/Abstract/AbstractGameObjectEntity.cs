using System.Collections.Generic;
using Galnenix;
using UnityEngine;

/// <summary>
/// Used to provide functionality for anything where operations are done on GameObjects directly
/// </summary>
public abstract class AbstractGameObjectEntity : Performer
{
    [OutgoingTarget]
    public List<GameObject> GameObjectsToAffect = new List<GameObject>();

    /// <summary>
    /// Called for each GameObject in the GameObjectsToAffect list and for a GameObject passed in as the value
    /// </summary>
    /// <param name="target">GameObject to operate on</param>
    /// <returns>Status of entity</returns>
    protected abstract TriggerResult Trigger(GameObject target);

    /// <summary>
    /// Listed targets run first, then the value target. An empty list with no value yields plain
    /// success.
    /// </summary>
    protected override TriggerResult OnActivatedByTrigger(object value = null)
    {
        var result = new TriggerResult(this);
        foreach (var target in GameObjectsToAffect)
        {
            // Each result is merged with AddResult, so one failure fails the whole activation.
            result.AddResult(Trigger(target));
        }

        if (value != null)
        {
            result.AddResult(TriggerValue(value));
        }

        return result;
    }

    /// <summary>
    /// Try to trigger what ever is in the value parameter
    /// </summary>
    /// <param name="value">Value passed in from the sender</param>
    TriggerResult TriggerValue(object value)
    {
        // A value that gives no GameObject counts as a failure, not as skipped.
        var target = GameObjectUtility.GetGameObject(value);
        if (target)
            return Trigger(target);

        return new TriggerResult(this, 0, false);
    }
}
