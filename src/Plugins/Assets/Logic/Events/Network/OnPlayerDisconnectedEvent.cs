using UnityEngine;
using Galnenix;

/// <summary>
/// On Player Disconnected Event.
/// <para>Event is fired on the server when a player disconnects from it.</para>
/// </summary>
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Player Disconnected")]
[GalnenixLogicMenu("Event/Network/Player Disconnected")]
public class OnPlayerDisconnectedEvent : BaseEvent
{
	/// <summary>
	/// Raises the player disconnected event.
	/// </summary>
	public void OnPlayerDisconnected()
	{
		// Unity sends this message only on the server, so clients never activate this event.
		ActivateEvent(); 
	}
}
