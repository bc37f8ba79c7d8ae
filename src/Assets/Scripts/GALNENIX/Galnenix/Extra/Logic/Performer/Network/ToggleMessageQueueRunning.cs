/*
 * Toggle over Unity's network message queue flag. Reading gives the current state; setting false
 * pauses the handling of incoming network messages until it is set to true again.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Performer/Network/Variables/Toggle Message Queue Running")]
[Galnenix.GalnenixLogicMenu("Performer/Network/Variables/Toggle Message Queue Running")]
public class ToggleMessageQueueRunning : AbstractEntityToggle
{
	protected override bool GetCurrent()
	{
		return Network.isMessageQueueRunning;
	}

	protected override Galnenix.TriggerResult SetCurrent(bool current)
	{
		Network.isMessageQueueRunning = current;
		return new Galnenix.TriggerResult(this);
	}
}
