using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Galnenix;

/// <summary>
/// Base class for all entities which provides additional fields and functionality for pretty much everything.
/// The main paradigm of this framework is events are what trigger actions. Events get their targets via
/// GameObjectsToTrigger field which get past as many 'GameObjects' as possible.
/// </summary>
public abstract class Entity : GalnenixLogicMonoBehaviour, IEntity
{
    protected List<ComponentTime> TriggeredBy = new List<ComponentTime>();
    protected List<TriggerResult> Results = new List<TriggerResult>();

    /// <summary>
    /// Called by the receiving action of the event. For example, if an attribute event is setup, and sent to an orienter
    /// to set the position, when the event is received this method is called first. If an event's GameObject receives
    /// multiple events, this happens for each one.
    /// </summary>
    /// <param name="value">Any value one would like to pass arround to send value events</param>
    protected abstract TriggerResult OnActivatedByTrigger(object value = null);

    /// <summary>
    /// Keeps one entry per distinct triggering component and updates its time on repeat
    /// activations.
    /// </summary>
    public TriggerResult DoActivateTrigger(Component component, object value = null)
    {
        var componentTime = TriggeredBy.FirstOrDefault(comp => comp.Component == component);
        if (componentTime != null)
        {
            componentTime.TimeExecuted = Time.time;
        }
        else
        {
            TriggeredBy.Add(new ComponentTime(component));
        }

        // Counts the execution before performing, even if the action then fails.
        IncrementExecuteCount();
        TriggerResult result = OnActivatedByTrigger(value);
        // Follow-up handling sees the finished result, so subclasses can branch on success or
        // delay.
        OnActivated(result, value);
        return result;
    }

    protected virtual void OnActivated(TriggerResult result, object value = null)
    {
    }

    protected void TriggerEntitiesOnGameObjects(object value = null, params GameObject[] gameObjectsToTrigger)
    {
        // Replaces the previous Results rather than appending to them.
        Results = EntityUtility.TriggerGameObjectEntities(this, gameObjectsToTrigger, value);
    }
}
