/*
 * Fires the event, passing along the other collider, whenever that collider leaves this trigger.
 */
using Galnenix;
using UnityEngine;

[GalnenixLogicMenu("Event/Trigger/Trigger Exit")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Trigger Exit")]
public class OnTriggerExitEvent : BaseTriggerEvent
{
	public void OnTriggerExit(Collider other)
	{
		ActivateEvent(other);
	}
}
