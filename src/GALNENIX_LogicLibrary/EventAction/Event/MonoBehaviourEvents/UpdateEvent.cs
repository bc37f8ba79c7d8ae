using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action acts broadcasts once per frame.
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Update/Update")]
[GalnenixLogicMenu("Event/Update/Update")]
public class UpdateEvent : BaseEvent
{
	public void Update()
	{
		// Fires once per rendered frame while enabled, passing no value.
		ActivateEvent(null);
	}
}
