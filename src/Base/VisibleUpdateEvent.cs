/*
 * Fires its event every frame through Unity's Update callback.
 */
using UnityEngine;

internal class VisibleUpdateEvent: AbstractVisibleEvent
{
    public void Update()
    {
        ActivateEvent();
    }
}
