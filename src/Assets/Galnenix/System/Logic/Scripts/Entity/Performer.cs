using System.Collections;
using Galnenix;
using UnityEngine;

/// <summary>
/// A performer entity is the bulk of the framework as it allows for most of the actions 
/// setting a few settings at a time. For example: Attribute entities set attributes on GameObjects,
/// Broadcast Messages broadcast messages, Collider Entities apply actions to colliders and so on.
/// </summary>
public abstract class Performer : Entity
{
    [OutgoingTarget("GameObjects To Trigger")]
    public GameObject[] GameObjectsToTrigger = new GameObject[0];

    [OutgoingTarget("GameObjects To Trigger When Failed")]
    public GameObject[] GameObjectsToTriggerWhenFailed = new GameObject[0];

    bool isSuccessful;
    public bool IsSuccessful
    {
        get { return isSuccessful; }
        set { isSuccessful = value; }
    }

    protected override void OnActivated(TriggerResult result, object value = null)
    {
        // Stored before the coroutine. The coroutine reads the property after any wait, so the
        // latest activation decides which list fires.
        IsSuccessful = result.IsSuccessful;

        // Coroutines cannot start on an inactive GameObject, so no follow-up targets are triggered
        // then.
        if (gameObject.active)
        {
            StartCoroutine(TriggerGameObjects(result, value));
        }
    }

    IEnumerator TriggerGameObjects(TriggerResult result, object value = null)
    {
        // A yield instruction takes precedence over TimeToExecute. With neither, targets fire
        // before this call returns.
        if (result.YieldInstruction != null)
        {
            yield return result.YieldInstruction;
        }
        else if (result.TimeToExecute > 0)
        {
            yield return new WaitForSeconds(result.TimeToExecute);
        }

        if (IsSuccessful)
            TriggerEntitiesOnGameObjects(value, GameObjectsToTrigger);
        else
            TriggerEntitiesOnGameObjects(value, GameObjectsToTriggerWhenFailed);
    }

    protected abstract override TriggerResult OnActivatedByTrigger(object value = null);
}
