/*
 * Fires its event every time Unity enables this component or activates its GameObject.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Start/Enable")]
[Galnenix.GalnenixLogicMenu("Event/Start/Enable")]
public class OnEnableEvent : BaseEvent
{
    public void OnEnable()
    {
        ActivateEvent();
    }
}
