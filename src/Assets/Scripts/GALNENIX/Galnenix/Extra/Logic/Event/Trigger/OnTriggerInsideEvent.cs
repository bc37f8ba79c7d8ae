/*
 * Reacts to colliders entering and leaving this trigger. Entry goes through NotifyThenActivate
 * with true, and exit activates the event directly.
 */
using Galnenix;
using UnityEngine;

[Galnenix.GalnenixLogicMenu("Event/Trigger/Trigger Inside")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Trigger/Trigger Inside")]
public class OnTriggerInsideEvent : BaseTriggerEvent
{
	public void OnTriggerEnter(Collider other)
	{
		NotifyThenActivate(other, true);
	}

	public void OnTriggerExit(Collider other)
	{
		ActivateEvent(other);
	}
}
