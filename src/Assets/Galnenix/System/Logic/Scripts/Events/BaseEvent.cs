using Galnenix;
using UnityEngine;
using System.Collections.Generic;

public class BaseEvent : GalnenixLogicMonoBehaviour
{
    protected List<TriggerResult> Results;

    [OutgoingTarget]
    public GameObject[] GameObjectsToTrigger = new GameObject[0];

    /// <summary>
    /// When set, the value passed to the event is forwarded to whatever is on the GameObjectsToTrigger;
    /// otherwise the event just acts as a signal and the value is null
    /// </summary>
    [SerializeField]
    bool forwardEvent = false;
    protected void ActivateEvent(object value = null)
    {
        IncrementExecuteCount();

        // With forwarding off, targets receive null instead of the event's value.
        if (forwardEvent)
            OnEntityFinished(value);
        else
            OnEntityFinished(null);
    }

    void OnEntityFinished(object value = null)
    {
        // Results is overwritten on every activation.
        Results = EntityUtility.TriggerGameObjectEntities(this, GameObjectsToTrigger, value);
    }
}
