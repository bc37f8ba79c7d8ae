/*
 * Fires the event with no payload every frame during Unity's LateUpdate pass.
 */
using UnityEngine;
using Galnenix;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Update/Late Update")]
[GalnenixLogicMenu("Event/Update/Late Update")]
public class LateUpdateEvent : BaseEvent
{
    public void LateUpdate()
    {
        ActivateEvent(null);
    }
}
