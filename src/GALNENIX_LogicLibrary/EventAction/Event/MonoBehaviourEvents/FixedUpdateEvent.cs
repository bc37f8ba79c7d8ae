using Galnenix;
using UnityEngine;

/// <summary>
///		This evented action acts broadcasts once per frame (fixed time).
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Update/Fixed Update")]
[GalnenixLogicMenu("Event/Update/Fixed Update")]
public class FixedUpdateEvent : BaseEvent
{	
	public void FixedUpdate()
	{
		// Fires at the fixed physics rate, so it can run zero or several times per rendered frame.
		ActivateEvent(null);
	}
}
