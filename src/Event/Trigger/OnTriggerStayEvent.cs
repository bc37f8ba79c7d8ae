/*
 * Event fired on each physics step while a collider stays in this trigger, after sibling trigger
 * conditions are notified with true.
 */
using UnityEngine;
namespace Galnenix
{
    [GalnenixLogicMenu("Event/Trigger/Trigger Stay")]
	[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Trigger Stay")]
	public class OnTriggerStayEvent : BaseTriggerEvent
	{
        public void OnTriggerStay(Collider other)
        {
            NotifyThenActivate(other, true);
        }
    }
}
