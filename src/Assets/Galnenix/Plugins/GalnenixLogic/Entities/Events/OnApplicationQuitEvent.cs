/*
 * Fires the event with no payload when Unity sends OnApplicationQuit as the application shuts
 * down.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Event/Application/OnApplicationQuitEvent")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Application/OnApplicationQuitEvent")]
public class OnApplicationQuitEvent : BaseEvent
{
    public void OnApplicationQuit()
    {
        ActivateEvent(null);
    }
}
