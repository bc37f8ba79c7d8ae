using UnityEngine;
using Galnenix;

/// <summary>
/// On Failed To Connect Event.
/// <para>Event is fired when player does not successfully connect to the server.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Failed To Connect")]
[GalnenixLogicMenu("Event/Network/Failed To Connect")]
public class OnFailedToConnectEvent : BaseEvent
{
	/// <summary>
	/// Raises the failed to connect event.
	/// </summary>
	/// <param name="networkConnectionError">Network connection error.</param>
	public void OnFailedToConnect(NetworkConnectionError networkConnectionError)
	{
		// The error code is never inspected, so every kind of failed connection activates outputs
		// the same way.
		ActivateEvent();
	}
}
