/*
 * Fires its event when Unity's legacy networking calls OnPlayerConnected on the server as a player
 * joins.
 */
using UnityEngine;
using Galnenix;

[Galnenix.GalnenixLogicMenu("Event/Network/Player Connected")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Network/Player Connected")]
public class OnPlayerConnectedEvent : BaseEvent
{
    public void OnPlayerConnected()
    {
        ActivateEvent();
    }
}
