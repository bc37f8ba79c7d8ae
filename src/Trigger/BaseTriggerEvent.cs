/*
 * Base for trigger events. Every AbstractTriggerCondition on the same GameObject is told about the
 * collider, then the event fires with that collider as its value.
 */
using UnityEngine;
namespace Galnenix
{
    public class BaseTriggerEvent : BaseEvent
    {
        protected void NotifyThenActivate(Collider other, bool toggle)
        {
            // Conditions are updated first, so anything that checks them while the event runs sees
            // the new state.
            NotifyConditions(other, toggle);
            ActivateEvent(other);
        }

        protected void NotifyConditions(Collider other, bool toggle)
        {
            AbstractTriggerCondition[] triggers = GetComponents<AbstractTriggerCondition>();
            foreach (AbstractTriggerCondition trigger in triggers)
            {
                trigger.OnTriggerCollision(other, toggle);
            }
        }
    }
}
