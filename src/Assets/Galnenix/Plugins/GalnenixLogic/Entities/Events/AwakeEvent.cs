/*
 * Fires the event with no payload when Unity runs Awake.
 */
using UnityEngine;
using Galnenix;

[GalnenixLogicMenu("Event/Start/Awake")]
[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Start/Awake")]
public class AwakeEvent : BaseEvent
{
    public void Awake()
    {
        ActivateEvent(null);
    }
}
