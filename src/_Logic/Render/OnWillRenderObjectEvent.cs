/*
 * Fires its event from OnWillRenderObject, which Unity calls for each camera about to render the
 * object.
 */
using UnityEngine;

[AddComponentMenu("GALNENIX Toolbox/GALNENIX Logic/Event/Render/Will Render Object")]
[Galnenix.GalnenixLogicMenu("Event/Render/Will Render Object")]
public class OnWillRenderObjectEvent : BaseEvent
{
    public void OnWillRenderObject()
    {
        ActivateEvent();
    }
}
